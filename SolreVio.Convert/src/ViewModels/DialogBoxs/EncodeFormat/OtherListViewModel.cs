/*
 * Drives a searchable encode-format list: the types, the items of the selected type, and creation,
 * editing and deletion of user formats. The constructor loads data and restores the given item's
 * type and item, or else picks the default type. Each change to SearchText filters the types and
 * reloads the items, and clearing it reloads everything. _isSelectTypeChanged swallows one
 * item-selection notification after a type switch, so replacing Items is not reported as a pick.
 * Creating or editing opens UserCustomEncodeFormatView modally, and a successful result reloads
 * the current type's items.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Convert.Models;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Convert.Views.DialogBoxs.EncodeFormat;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;
using NGettext.Wpf;

// ReSharper disable ComplexConditionExpression
// ReSharper disable ArrangeMethodOrOperatorBody
// ReSharper disable TooManyDeclarations

namespace SolreVio.Convert.ViewModels.DialogBoxs.EncodeFormat
{
    public class OtherListViewModel : BaseListViewModel
    {
        private readonly IConvertSettingService? _convertSettingService;
        private readonly bool _isSourceFileAudio;
        private readonly ExportConfigPlatformItemModel? _olSelectItem;

        /// <summary>
        /// Shared by all instances; stays null when no log factory is registered, so every log call
        /// is null-conditional.
        /// </summary>
        private static readonly ILoggerService? Logger = Ioc.Default.GetService<ILogFactoryService>()?.GetCurrentClassLogger();
        /// <summary>
        /// Set by SelectTypeItemChanged and consumed by SelectValueItemChanged, which suppresses a
        /// single forwarded selection.
        /// </summary>
        private bool _isSelectTypeChanged;
        private ObservableCollection<EncodeFormatItemModel> _items = new();
        private string? _searchText;
        private EncodeFormatTypeModel? _selectTypeItem;
        private ObservableCollection<EncodeFormatTypeModel> _types = new();

        public OtherListViewModel()
        {
            // Does not need to implement.
        }

        public OtherListViewModel(ExportConfigPlatformModel? exportConfigPlatform,
            ExportConfigPlatformItemModel? selectItem = null, bool isSourceFileAudio = true)
            : base(exportConfigPlatform)
        {
            _isSourceFileAudio = isSourceFileAudio;
            _convertSettingService = Ioc.Default.GetService<IConvertSettingService>();
            _olSelectItem = selectItem;
            LoadData();
        }

        /// <summary>
        /// CreateUserCustomerCommand.
        /// </summary>
        public ICommand CreateUserCustomerCommand
        {
            get
            {
                return new RelayCommand<EncodeFormatItemModel>(CreateUserCustomer);
            }
        }

        public ObservableCollection<EncodeFormatItemModel> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public string? SearchText
        {
            get => _searchText;
            set
            {
                // SearchTypeText runs even when SetProperty finds the value unchanged, so
                // assigning the same text still re-runs the search.
                SetProperty(ref _searchText, value);
                SearchTypeText(value);
            }
        }

        public EncodeFormatTypeModel? SelectTypeItem
        {
            get => _selectTypeItem;
            set => SetProperty(ref _selectTypeItem, value);
        }

        /// <summary>
        /// SelectTypeItemChangedCommand.
        /// </summary>
        public ICommand SelectTypeItemChangedCommand
        {
            get
            {
                return new RelayCommand(SelectTypeItemChanged);
            }
        }

        public ObservableCollection<EncodeFormatTypeModel> Types
        {
            get => _types;
            set => SetProperty(ref _types, value);
        }

        private void CreateUserCustomEncodeFormatSucceed(DialogWindow dialogWindow, object? args)
        {
            // Only an ExportConfigPlatformItemModel result counts as success; any other result
            // leaves the list untouched.
            if (args is not ExportConfigPlatformItemModel)
            {
                return;
            }

            // Reloads the items of the current type. The flag is then cleared so the next
            // item-selection change is forwarded instead of being swallowed.
            SelectTypeItemChanged();
            _isSelectTypeChanged = false;
        }

        private void LoadData()
        {
            Types = ConvertToTypes();
            if (_olSelectItem is null)
            {
                // Prefers the type marked IsDefault, then the first type. With no types,
                // SelectTypeItem is null and Items ends up empty.
                SelectTypeItem = Types.FirstOrDefault(t => t.IsDefault) ?? Types.FirstOrDefault();
                Items = ConvertToItems(_selectTypeItem);
                return;
            }

            // Restores the preselected item's type by name. If no type matches, Items is empty and
            // SelectItem becomes null.
            SelectTypeItem = Types.FirstOrDefault(s => s.Name == _olSelectItem.Type);
            Items = ConvertToItems(_selectTypeItem);
            // The item is matched by Id, because the list holds fresh model copies rather than the
            // original object.
            SelectItem = _items.FirstOrDefault(s => s?.Id == _olSelectItem.Id);
        }

        private void ShowUserCustomEncodeFormatViewDialog(EncodeFormatItemModel? encodeFormatItem)
        {
            var exportConfigPlatformItem = encodeFormatItem?.ExportConfigPlatformItem;
            // Hands the dialog the selected type's configuration and the clicked item's
            // configuration, either of which may be null.
            var userCustomEncodeFormatView = new UserCustomEncodeFormatView(
                new UserCustomEncodeFormatViewModel(SelectTypeItem?.ExportConfigPlatformType, exportConfigPlatformItem, _isSourceFileAudio))
            {
                ViewModel =
                {
                    DisplayName = Translation._("Settings")
                }
            };

            // Without an owner DialogWindow, nothing is shown.
            if (DialogWindow is not null)
            {
                Application.Current
                    .ShowDialog(userCustomEncodeFormatView, "UserCustomEncodeFormatWindowStyle",
                        CreateUserCustomEncodeFormatSucceed, DialogWindow);
            }
        }

        protected override void DelUserCustomer(EncodeFormatItemModel? encodeFormatItem)
        {
            // An item referenced by any convert record is refused with a warning and a log entry
            // before any deletion is attempted.
            var records = Ioc.Default.GetService<IConvertService>()?.GetConvertRecords();
            var exist = records?.Any(s => s.ExportConfigPlatformItem?.Id == encodeFormatItem?.Id);
            if (exist.GetValueOrDefault())
            {
                Application.Current.ShowSolrevioMessgeBox(
                    Translation._("Selected item cannot be deleted."), SolrevioMessgeType.Warning);
                Logger?.Info("delete custom encode format id:" + encodeFormatItem?.Id + " is using.");
                return;
            }

            var item = GetExportConfigPlatformItem(encodeFormatItem!);
            // Unknown items and Auto items are left alone.
            if (item is null || item.ExportConfigType == ExportConfigType.Auto)
            {
                return;
            }

            var isDeleted = _convertSettingService?.DelUserExportConfigItem(item);
            if (!isDeleted.GetValueOrDefault())
            {
                return;
            }

            // Removed by Id, because the configuration item and the listed model are different
            // objects.
            var deletedItem = Items.FirstOrDefault(s => s?.Id == item.Id);
            Items.Remove(deletedItem);
        }

        protected override void SelectValueItemChanged(EncodeFormatItemModel? encodeFormatItem)
        {
            // The flag is reset on every call, so only the first call after a type change is
            // suppressed.
            if (!_isSelectTypeChanged)
            {
                base.SelectValueItemChanged(encodeFormatItem);
            }

            _isSelectTypeChanged = false;
        }

        /// <summary>
        /// CreateUserCustomer.
        /// </summary>
        /// <param name="encodeFormatItem">encodeFormatItem<see cref="EncodeFormatItemModel"/>.</param>
        public void CreateUserCustomer(EncodeFormatItemModel? encodeFormatItem)
        {
            ShowUserCustomEncodeFormatViewDialog(encodeFormatItem);
        }

        /// <summary>
        /// SearchTypeText.
        /// </summary>
        /// <param name="searchType">searchType<see cref="string"/>.</param>
        public void SearchTypeText(string? searchType)
        {
            if (string.IsNullOrWhiteSpace(searchType))
            {
                // A blank search restores the full type list and re-applies the initial selection
                // through LoadData.
                LoadData();
                return;
            }

            var foundTypes = ConvertToTypes(searchType);
            Types = foundTypes;
            // The first matching type is selected and any item selection is cleared; no match
            // gives null and an empty item list.
            SelectTypeItem = foundTypes.Any() ? foundTypes[0] : null;
            Items = ConvertToItems(SelectTypeItem);
            SelectItem = null;
        }

        /// <summary>
        /// SelectTypeItemChanged.
        /// </summary>
        public void SelectTypeItemChanged()
        {
            // Reloading Items raises a selection change only when an item was selected.
            _isSelectTypeChanged = SelectItem is not null;
            // Without a type, the current collection is emptied in place and the selection
            // cleared.
            if (SelectTypeItem is null)
            {
                Items.Clear();
                SelectItem = null;
                return;
            }

            // Replaces Items with a fresh collection built from the refreshed configuration.
            Items = ConvertToItems(SelectTypeItem);
        }
    }
}
