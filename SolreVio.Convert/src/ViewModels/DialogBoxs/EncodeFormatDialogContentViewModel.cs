/*
 * Builds the tabs of an encode-format picker dialog from the export config platforms returned by
 * the convert setting service, one tab per platform. The Recently platform gets a RecentlyListView
 * and every other platform gets an OtherListView. Each view's selection callback is wired back to
 * EncodeFormatSelectItemChanged, which resolves the chosen entry against the service's platforms,
 * stores it and closes the dialog with an OK result. The tabs are built in the constructor, so
 * DialogWindow has to be assigned afterwards to reach them.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogWindow;
using SolreVio.Convert.Models;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Convert.ViewModels.DialogBoxs.EncodeFormat;
using SolreVio.Convert.Views.DialogBoxs.EncodeFormat;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.ViewModels.DialogBoxs
{
    public class EncodeFormatDialogContentViewModel : ObservableObject
    {
        private readonly IConvertSettingService? _convertSettingService;

        /// <summary>
        /// Item to preselect when the tabs are built; it is passed only into the tab that can show
        /// it.
        /// </summary>
        private readonly ExportConfigPlatformItemModel? _defaultSelectItem;
        private readonly bool _isSourceFileAudio;
        private DialogWindow? _dialogWindow;

        private ObservableCollection<EncodeFormatDialogTabItemModel> _items = new();

        public EncodeFormatDialogContentViewModel()
        {
        }

        public EncodeFormatDialogContentViewModel(ExportConfigPlatformItemModel? defaultSelectItem,
            bool isSourceFileAudio = true)
        {
            _isSourceFileAudio = isSourceFileAudio;
            // If no service is registered this stays null, so no tabs are built and every
            // selection lookup returns null.
            _convertSettingService = Ioc.Default.GetService<IConvertSettingService>();
            _defaultSelectItem = defaultSelectItem;
            LoadExportConfigs();
        }

        public DialogWindow? DialogWindow
        {
            get => _dialogWindow;
            set
            {
                _dialogWindow = value;
                // Only OtherListView tabs receive the window; Recently tabs never get it.
                // Assigning a new window pushes it to the existing tabs again.
                SetItemsDialogWindow();
            }
        }

        public ObservableCollection<EncodeFormatDialogTabItemModel> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public ExportConfigPlatformItemModel? SelectedExportConfigPlatformItemModel { get; private set; }

        /// <summary>
        /// Each read of this getter creates a new RelayCommand.
        /// </summary>
        public ICommand SelectItemChangedCommand => new RelayCommand<EncodeFormatItemModel>(EncodeFormatSelectItemChanged);

        private ExportConfigPlatformItemModel? GetExportConfigPlatformItem(EncodeFormatItemModel encodeFormatItem)
        {
            var platforms = _convertSettingService?.GetExportConfigPlatforms();
            // Picks the first platform where any type holds an item with the same Name and
            // ExportConfigType as the selected entry.
            var exportConfigPlatform =
                platforms?.FirstOrDefault(p => p.Types?.FirstOrDefault(t =>
                        t.Items.FirstOrDefault(i =>
                            i?.Name == encodeFormatItem.Name && i?.ExportConfigType == encodeFormatItem.ExportConfigType)
                        != null) !=
                    null);

            // When a Recently entry matches no item, the first platform in the list is used
            // instead.
            if (exportConfigPlatform == null && encodeFormatItem.ExportConfigType == ExportConfigType.Recently)
            {
                exportConfigPlatform = platforms?.FirstOrDefault();
            }

            // Recently entries always use the platform's first type; other entries use the type
            // whose Name equals the entry's Type.
            var exportConfigPlatformType = encodeFormatItem.ExportConfigType == ExportConfigType.Recently
                ? exportConfigPlatform?.Types?.FirstOrDefault()
                : exportConfigPlatform?.Types?.FirstOrDefault(t => t.Name == encodeFormatItem.Type);

            // The final match is by Id, so an entry whose Id is absent from that type yields null.
            return exportConfigPlatformType?.Items.FirstOrDefault(i => i?.Id == encodeFormatItem.Id);
        }

        private void LoadExportConfigs()
        {
            // Clearing first keeps the tabs from being duplicated if this runs again.
            Items.Clear();

            var platforms = _convertSettingService?.GetExportConfigPlatforms();

            var defaultExportConfigPlatformItem = _defaultSelectItem;
            if (platforms != null)
            {
                foreach (var platform in platforms)
                {
                    EncodeFormatDialogTabItemModel tabItem = new()
                    {
                        Name = platform.ExportConfigType == ExportConfigType.Recently
                            ? "Recently"
                            : platform.Name
                    };

                    if (platform.ExportConfigType == ExportConfigType.Recently)
                    {
                        var selectItemType = string.Empty;
                        var platformType = platform.Types?.FirstOrDefault();
                        // With an empty Recently list, selectItemType stays an empty string.
                        if (platformType != null && platformType.Items.Any())
                        {
                            // Finds the first SC platform with a type named after the first
                            // Recently item's Type, and passes that platform's name to the
                            // Recently view. The result is null if no SC platform has such a type.
                            var scPlatform = platforms.Where(p => p.ExportConfigType == ExportConfigType.SC);
                            var exportConfigPlatformType = platform.Types?.FirstOrDefault()
                                ?.Items.FirstOrDefault();

                            selectItemType = scPlatform.FirstOrDefault(p =>
                                p.Types?.FirstOrDefault(t => t.Name
                                                             == exportConfigPlatformType?.Type)
                                != null)?.Name;
                        }

                        ExportConfigPlatformItemModel? selectItem = null;
                        // The default item is preselected here only when it came from the Recently
                        // list.
                        if (defaultExportConfigPlatformItem?.ExportConfigType == ExportConfigType.Recently)
                        {
                            selectItem = defaultExportConfigPlatformItem;
                        }

                        var recentlyListView = new RecentlyListView(
                            new(platform, selectItem, selectItemType));
                        recentlyListView.ViewModel.SelectItemChangedAct = EncodeFormatSelectItemChanged;
                        tabItem.Content = recentlyListView;
                    }
                    else
                    {
                        ExportConfigPlatformItemModel? selectItem = null;
                        // Any platform with a type whose Name equals the default item's Type
                        // preselects it. Several tabs can therefore preselect the same item if
                        // their type names overlap.
                        if (defaultExportConfigPlatformItem != null && platform.Types != null)
                        {
                            var containsSelectItem =
                                platform.Types.Any(t => t.Name == defaultExportConfigPlatformItem.Type);
                            if (containsSelectItem)
                            {
                                selectItem = defaultExportConfigPlatformItem;
                            }
                        }

                        var otherListView = new OtherListView(new(platform, selectItem, _isSourceFileAudio));
                        otherListView.ViewModel.SelectItemChangedAct = EncodeFormatSelectItemChanged;
                        tabItem.Content = otherListView;
                    }

                    Items.Add(tabItem);
                }
            }
        }

        private void SetItemsDialogWindow()
        {
            foreach (var item in Items)
            {
                if (item.Content is OtherListView otherListView)
                {
                    otherListView.ViewModel.DialogWindow = DialogWindow;
                }
            }
        }

        public void EncodeFormatSelectItemChanged(EncodeFormatItemModel? encodeFormatItem)
        {
            // A null entry, or one that cannot be resolved, is ignored and the dialog stays open.
            if (encodeFormatItem == null)
            {
                return;
            }

            var exportConfigPlatformItem = GetExportConfigPlatformItem(encodeFormatItem);
            if (exportConfigPlatformItem == null)
            {
                return;
            }

            // The property is set before closing, so callers read the chosen item once the window
            // closes. Without a DialogWindow the property is still set, but nothing closes.
            SelectedExportConfigPlatformItemModel = exportConfigPlatformItem;
            DialogWindow?.CloseWindow(DialogResult.OK, exportConfigPlatformItem);
        }
    }
}
