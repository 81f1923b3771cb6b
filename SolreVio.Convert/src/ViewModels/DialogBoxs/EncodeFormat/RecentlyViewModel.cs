/*
 * Shows a single flat list of recently used encode formats from the first type of the given
 * platform, optionally preselects an item by Id, and lets non-Auto items be deleted through the
 * convert setting service.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.Convert.Models;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.ViewModels.DialogBoxs.EncodeFormat
{
    public class RecentlyViewModel : BaseListViewModel
    {
        private readonly IConvertSettingService? _convertSettingService;
        private ObservableCollection<EncodeFormatItemModel> _items = new();

        public RecentlyViewModel()
        {
            // Does not need to implement.
        }

        public RecentlyViewModel(ExportConfigPlatformModel? exportConfigPlatform,
            ExportConfigPlatformItemModel? selectItem = null, string? platformName = null) : base(
            exportConfigPlatform, platformName)
        {
            _convertSettingService = Ioc.Default.GetService<IConvertSettingService>();
            // Only the first type is used; with no types, Items stays as the empty collection
            // created at construction.
            var types = ConvertToTypes();
            if (types.Any())
            {
                Items = ConvertToItems(types[0]);
            }

            if (selectItem is not null)
            {
                // Matched by Id because Items holds fresh copies; with no match, SelectItem
                // becomes null.
                SelectItem = Items.FirstOrDefault(s => s?.Id == selectItem.Id);
            }
        }

        public ObservableCollection<EncodeFormatItemModel> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        protected override void DelUserCustomer(EncodeFormatItemModel? encodeFormatItem)
        {
            var item = GetExportConfigPlatformItem(encodeFormatItem!);
            // Auto items and items with no matching configuration are not deleted. Unlike
            // OtherListViewModel, this path does not check convert records first.
            if (item is null || item.ExportConfigType == ExportConfigType.Auto)
            {
                return;
            }

            var isDeleted = _convertSettingService?.DelUserExportConfigItem(item);
            if (isDeleted.GetValueOrDefault())
            {
                // Removes the passed model instance itself, and only after the service reports
                // success.
                Items.Remove(encodeFormatItem);
            }
        }

        protected override void SelectValueItemChanged(EncodeFormatItemModel? encodeFormatItem)
        {
            // Forwards every selection directly, with no type-change suppression.
            base.SelectValueItemChanged(encodeFormatItem);
        }
    }
}
