/*
 * Maps a platform's export configuration into observable type and item lists for an encode-format
 * picker, and maps picked entries back to configuration objects. ConvertToTypes turns the
 * platform's types, optionally filtered by name, into type models. ConvertToItems finds the
 * matching configuration type, refreshes its items from the convert setting service and builds
 * item models through ConvertItem, which also sets the edit and delete button visibility. A
 * selection flows from SelectItemChangedCommand through the virtual SelectValueItemChanged to the
 * SelectItemChangedAct callback. Deletion is a virtual hook that derived lists override.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Convert.Models;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Controls.DialogWindow;
using SolreVio.Extensions;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;

// ReSharper disable TooManyDeclarations

namespace SolreVio.Convert.ViewModels.DialogBoxs.EncodeFormat
{
    public class BaseListViewModel : ObservableObject
    {
        private readonly ExportConfigPlatformModel? _exportConfigPlatform;
        private readonly string _platformName;
        private EncodeFormatItemModel? _selectItem;
        /// <summary>
        /// Callback raised by OnSelectItemChanged with the newly chosen item, which may be null.
        /// </summary>
        public Action<EncodeFormatItemModel?>? SelectItemChangedAct;

        public BaseListViewModel(ExportConfigPlatformModel? exportConfigPlatform,
            string? platformName = null)
        {
            _exportConfigPlatform = exportConfigPlatform;
            // A blank platformName falls back to the configuration's name, so a name must be
            // supplied whenever exportConfigPlatform is null.
            _platformName = string.IsNullOrWhiteSpace(platformName)
                ? _exportConfigPlatform!.Name
                : platformName;
        }

        /// <summary>
        /// Leaves _exportConfigPlatform null, so the conversion methods return empty collections
        /// and the lookups return null.
        /// </summary>
        public BaseListViewModel()
        {
        }

        public ExportConfigPlatformModel? ExportConfigPlatformModel => _exportConfigPlatform;

        /// <summary>
        /// DelUserCustomerCommand.
        /// </summary>
        public ICommand DelUserCustomerCommand
        {
            get
            {
                // Each read builds a new RelayCommand that routes to the virtual DelUserCustomer,
                // so the derived list decides what deleting means.
                return new RelayCommand<EncodeFormatItemModel>(DelUserCustomer);
            }
        }

        /// <summary>
        /// DialogWindow for ConfirmDialog.
        /// </summary>
        public DialogWindow? DialogWindow { get; set; }

        public EncodeFormatItemModel? SelectItem
        {
            get => _selectItem;
            set => SetProperty(ref _selectItem, value);
        }

        /// <summary>
        /// SelectItemChangedCommand.
        /// </summary>
        public ICommand SelectItemChangedCommand
        {
            get
            {
                return new RelayCommand<EncodeFormatItemModel>(SelectValueItemChanged);
            }
        }

        /// <summary>
        /// ConvertTypes.
        /// </summary>
        /// <param name="exportTypes">exportTypes<see cref="List{ExportConfigPlatformTypeModel}"/>, can be null.</param>
        /// <returns>EncodeFormatTypeModel list.</returns>
        private ObservableCollection<EncodeFormatTypeModel> ConvertTypes(List<ExportConfigPlatformTypeModel>? exportTypes)
        {
            var types = new ObservableCollection<EncodeFormatTypeModel>();
            if (exportTypes is null)
            {
                return types;
            }

            foreach (var exportType in exportTypes)
            {
                // The model keeps a back-reference to its source type, which lets later code such
                // as the custom-format dialog reach the configuration object.
                var t = exportType.Copy<EncodeFormatTypeModel>();
                t.ExportConfigPlatformType = exportType;
                types.Add(t);
            }

            return types;
        }

        /// <summary>
        /// ConvertItem.
        /// </summary>
        /// <param name="exportConfigPlatformItem">exportConfigPlatformItem<see cref="ExportConfigPlatformItemModel"/>.</param>
        /// <returns>EncodeFormatItemModel.</returns>
        protected EncodeFormatItemModel ConvertItem(ExportConfigPlatformItemModel exportConfigPlatformItem)
        {
            var item = exportConfigPlatformItem.Copy<EncodeFormatItemModel>();
            item.ExportConfigPlatformItem = exportConfigPlatformItem;
            if (item.Resolution is not null)
            {
                // Removes every "_Code" occurrence from the display text, so "1080p_Code" becomes
                // "1080p".
                item.Resolution = item.Resolution.Replace("_Code", string.Empty);
            }

            // Delete is shown by default and stays that way for a null platform or a User
            // platform, which return before the per-type rules.
            item.DelBtnVisibility = Visibility.Visible;

            if (_exportConfigPlatform is null || _exportConfigPlatform.ExportConfigType == ExportConfigType.User)
            {
                return item;
            }

            // On other platforms, only Auto items can be edited and only UserCustom items can be
            // deleted. Any other type gets both buttons Hidden, which in WPF still reserves their
            // layout space.
            item.EditBtnVisibility = item.ExportConfigType == ExportConfigType.Auto ? Visibility.Visible : Visibility.Hidden;
            item.DelBtnVisibility = item.ExportConfigType == ExportConfigType.UserCustom ? Visibility.Visible : Visibility.Hidden;

            return item;
        }

        protected virtual void DelUserCustomer(EncodeFormatItemModel? encodeFormatItem)
        {
            // Does not need to implement.
        }

        protected void OnSelectItemChanged(EncodeFormatItemModel? encodeFormatItem)
        {
            SelectItemChangedAct?.Invoke(encodeFormatItem);
        }

        /// <summary>
        /// SelectValueItemChanged.
        /// </summary>
        /// <param name="encodeFormatItem">encodeFormatItem<see cref="EncodeFormatItemModel"/>.</param>
        protected virtual void SelectValueItemChanged(EncodeFormatItemModel? encodeFormatItem)
        {
            OnSelectItemChanged(encodeFormatItem);
        }

        /// <summary>
        /// ConvertToItems.
        /// </summary>
        /// <param name="encodeFormatType">encodeFormatType<see cref="EncodeFormatTypeModel"/>.</param>
        /// <returns>EncodeFormatItemModel list<see cref="ObservableCollection{EncodeFormatItemModel}"/>.</returns>
        public ObservableCollection<EncodeFormatItemModel> ConvertToItems(EncodeFormatTypeModel? encodeFormatType)
        {
            // A null type, an unmatched type or a type with no items each yields an empty
            // collection.
            if (encodeFormatType is null)
            {
                return new ObservableCollection<EncodeFormatItemModel>();
            }

            // The configuration type must match on both ExportConfigType and Name.
            var exportConfigPlatformType = _exportConfigPlatform?.Types?.FirstOrDefault(
                t => t.ExportConfigType == encodeFormatType.ExportConfigType
                     && t.Name == encodeFormatType.Name);
            if (exportConfigPlatformType is null || !exportConfigPlatformType.Items.Any())
            {
                return new ObservableCollection<EncodeFormatItemModel>();
            }

            // Looks up the same-named platform and matching type in the service's current
            // configuration. When that type has items, their list replaces the cached type's items
            // so the result follows the service rather than the snapshot held here.
            var exportConfigPlatforms = Ioc.Default.GetService<IConvertSettingService>()?.GetExportConfigPlatforms();
            var originalPlatform = exportConfigPlatforms?.FirstOrDefault(s => s.Name == _exportConfigPlatform?.Name);
            var originalPlatformType = originalPlatform?.Types.FirstOrDefault(
                s => s?.ExportConfigType == encodeFormatType?.ExportConfigType &&
                     s?.Name == encodeFormatType?.Name);
            if (originalPlatformType is not null && originalPlatformType.Items.Any())
            {
                // This is a new list with the same item objects, and it overwrites Items on the
                // shared platform model. If the service's type has no items, the cached items are
                // kept.
                exportConfigPlatformType.Items = new List<ExportConfigPlatformItemModel>(originalPlatformType.Items);
            }

            var items = new ObservableCollection<EncodeFormatItemModel>();
            foreach (var exportConfigItem in exportConfigPlatformType.Items)
            {
                var item = ConvertItem(exportConfigItem);
                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// ConvertToTypes.
        /// </summary>
        /// <param name="searchType">searchType<see cref="string"/>.</param>
        /// <returns>EncodeFormatTypeModel list<see cref="ObservableCollection{EncodeFormatTypeModel}"/>.</returns>
        public ObservableCollection<EncodeFormatTypeModel> ConvertToTypes(string? searchType = null)
        {
            // An empty Types list returns early. A null Types list falls through, and ConvertTypes
            // then returns an empty collection for it.
            if (_exportConfigPlatform?.Types is not null && !_exportConfigPlatform.Types.Any())
            {
                return new ObservableCollection<EncodeFormatTypeModel>();
            }

            if (string.IsNullOrWhiteSpace(searchType))
            {
                return ConvertTypes(_exportConfigPlatform?.Types);
            }

            // Both sides are upper-cased so the substring match ignores case: "h26" matches
            // "H264". Types with a null Name are skipped.
            searchType = searchType.ToUpper();
            var types = _exportConfigPlatform?.Types?.Where(t => t.Name is not null && t.Name.ToUpper().Contains(searchType))
                .ToList();
            return ConvertTypes(types);
        }

        public ExportConfigPlatformTypeModel? GetExportConfigPlatformItem(EncodeFormatTypeModel encodeFormatType)
        {
            // Same match as in ConvertToItems: ExportConfigType and Name must both agree.
            return _exportConfigPlatform?.Types?.FirstOrDefault(
                t => t.ExportConfigType == encodeFormatType.ExportConfigType
                     && t.Name == encodeFormatType.Name);
        }

        public ExportConfigPlatformItemModel? GetExportConfigPlatformItem(EncodeFormatItemModel encodeFormatItem)
        {
            // The type is found by the item's Type name. If none matches and the item is a User
            // item, the platform's first type is used instead; otherwise the result is null.
            var exportConfigPlatformType = _exportConfigPlatform?.Types?.FirstOrDefault(
                                               t => t.Name == encodeFormatItem.Type)
                                           ?? (encodeFormatItem.ExportConfigType == ExportConfigType.User
                                               ? _exportConfigPlatform?.Types?.FirstOrDefault()
                                               : null);
            if (exportConfigPlatformType is not null && exportConfigPlatformType.Items.Any())
            {
                // Within that type, the item must match on both ExportConfigType and Name.
                return exportConfigPlatformType.Items.FirstOrDefault(
                    i => i.ExportConfigType == encodeFormatItem.ExportConfigType && i.Name == encodeFormatItem.Name);
            }

            return null;
        }
    }
}
