/*
 * Backs the custom-region selection overlay, which starts from a given point and size on a
 * transparent background in edit mode. SelectRect mirrors the base class's Rect values and is
 * refreshed through SelectRectChangedCommand. ConfirmSelectionCommand clears the screen image and
 * resets the background to transparent, and LoadView logs the final rectangle.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Common.Enums;
using SolreVio.Controls;
using SolreVio.LogService.Interfaces;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Views.Tools;
using System.Windows;
using System.Windows.Input;
using Cursors = System.Windows.Input.Cursors;

namespace SolreVio.ScreenRecorder.ViewModels.Tools;

public class SelectRegionViewModel : BaseScreenViewModel
{
    private Rect _screenRect;
    private ScreenRecordingViewModel? _recordingViewModel;
    private Rect _selectRect;

    private bool _isSelectRegion;

    private ILoggerService _loggerService;

    public ScreenRecordingViewModel? screenRecordingViewModel
    {
        get => _recordingViewModel;
        set => SetProperty(ref _recordingViewModel, value);
    }

    public Rect ScreenRect
    {
        get => _screenRect;
        set => SetProperty(ref _screenRect, value);
    }

    public Rect SelectRect
    {
        get => _selectRect;
        set => SetProperty(ref _selectRect, value);
    }

    public ICommand SelectRectChangedCommand => new RelayCommand<Rect>(SelectRectChanged);

    public ICommand ConfirmSelectionCommand => new RelayCommand(ConfirmSelection);

    public bool IsSelectRegion
    {
        get => _isSelectRegion;
        set => SetProperty(ref _isSelectRegion, value);
    }

    public SelectRegionViewModel(Point point, Size size, ScreenRecordingViewModel screenRecordingViewModel)
    {
        // Resolved per instance from the Ioc container; because of the null-forgiving operator, a
        // missing log factory fails here.
        _loggerService = Ioc.Default.GetService<ILogFactoryService>()!.GetCurrentClassLogger();
        Background = new SolidColorBrush(Colors.Transparent);
        this.screenRecordingViewModel = screenRecordingViewModel;
        // The rectangle is padded by 4 on every side: point (100, 50) with size 200 × 100 gives
        // left 96, top 46, width 208 and height 108.
        RectWidth = size.Width + 8;
        RectHeight = size.Height + 8;
        RectLeft = point.X - 4;
        RectTop = point.Y - 4;
        IsEdit = true;
        SelectRect = new Rect(RectLeft, RectTop, RectWidth, RectHeight);
    }

    /// <summary>
    /// The command's Rect argument is not read; SelectRect is rebuilt from the current RectLeft,
    /// RectTop, RectWidth and RectHeight values.
    /// </summary>
    private void SelectRectChanged(Rect rect)
    {
        SelectRect = new Rect(RectLeft, RectTop, RectWidth, RectHeight);
    }

    private void ConfirmSelection()
    {
        ScreenImage = null;
        Background = new SolidColorBrush(Colors.Transparent);
    }

    public override void LoadView()
    {
        base.LoadView();
        _loggerService.Info($"SelectRegion2: x={RectLeft},y={RectTop},w={RectWidth},h={RectHeight}");
    }
}
