/*
 * Sets up the base screen view model for full-screen recording: the rectangle is anchored at the
 * origin with the base Width and Height, and editing is off.
 */
using CommunityToolkit.Mvvm.Messaging;
using SolreVio.LogService.Interfaces;
using SolreVio.ScreenRecorder.Services;
using SolreVio.ScreenRecorder.Views.Tools;

namespace SolreVio.ScreenRecorder.ViewModels.Tools;

public class FullScreenViewModel : BaseScreenViewModel
{
    public FullScreenViewModel() : base()
    {
        RectLeft = RectTop = 0;
        RectWidth = Width;
        RectHeight = Height;
        IsEdit = false;
        IsFullScreen = true;
    }

    public override void LoadView()
    {
        base.LoadView();
    }
}
