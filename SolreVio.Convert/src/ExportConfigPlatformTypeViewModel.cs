/*
 * Wraps one export platform type so it can be bound and edited, and builds a TypeItemViewModel for
 * each of its preset items, in order. Only items whose IsValidData succeeds go into Items. A
 * failed user item (IsSystem false) is also removed from the user export config held by the
 * XMLHelper singleton, and that config is saved again, so building this view model can change the
 * stored user config. The scalar properties write through to the wrapped ExportConfigPlatformType
 * and raise a change notification only when the value really changes.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;
using System.Diagnostics;
using Stylet;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Model;

namespace SolreVio.Convert
{
    public class ExportConfigPlatformTypeViewModel : PropertyChangedBase
    {
        public ExportConfigPlatformTypeViewModel(ExportConfigPlatformType exportConfigPlatformType)
        {
            // Items is created before the loop so valid wrappers can be added as they are built.
            // Because it is assigned through the property, the change notification fires here too.
            this.Items = new ObservableCollection<TypeItemViewModel>();

            // Assigned through the property. The backing field starts null, so any non-null
            // argument counts as a change and raises every notification below.
            this.ExportConfigPlatformType = exportConfigPlatformType;
            for (int index = 0; index < this.ExportConfigPlatformType.Items.Count; ++index)
            {
                TypeItemViewModel typeViewModel = new TypeItemViewModel(this.ExportConfigPlatformType.Items[index]);
                // A successful IsValidData also fills the wrapper's TypeItemView, which is what
                // the codec properties of each added item read.
                if (typeViewModel.IsValidData())
                {
                    Items.Add(typeViewModel);
                }
                else
                {
                    // A failed system preset is only left out of Items. A failed user preset is
                    // also purged from storage.
                    if (typeViewModel.IsSystem == false)
                    {
                        List<ExportConfigPlatform> userPlatforms = XMLHelper.Instance.userExportConfig.Platforms;
                        // Only the first type of the first user platform is searched. That list
                        // needs at least one platform with at least one type, or the [0] index
                        // throws.
                        for (int i = 0; i < userPlatforms[0].Types[0].Items.Count; i++)
                        {
                            TypeItem itm = userPlatforms[0].Types[0].Items[i];
                            if (itm.Id == typeViewModel.Id)
                            {
                                // Removes the stored entry whose Id equals the failed item's Id.
                                // The comparison is by Id, not by reference.
                                userPlatforms[0].Types[0].Items.Remove(itm);
                            }
                        }

                        // The whole user config is written back after each failed user item, so
                        // several failed items cause several saves.
                        XMLHelper.Instance.SetUserExportConfig(XMLHelper.Instance.userExportConfig);
                    }
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ExportConfigPlatformType exportConfigPlatformType;

        public ExportConfigPlatformType ExportConfigPlatformType
        {
            get
            {
                return this.exportConfigPlatformType;
            }

            set
            {
                // Assigning the same object again, or an equal one, returns early without
                // notifying.
                if (object.Equals(this.exportConfigPlatformType, value))
                {
                    return;
                }

                this.exportConfigPlatformType = value;

                // Raises a notification for every pass-through property, because they all read
                // from the new object. Items is not rebuilt when the wrapped object is replaced.
                this.NotifyOfPropertyChange("Platform");
                this.NotifyOfPropertyChange("Name");
                this.NotifyOfPropertyChange("Format");
                this.NotifyOfPropertyChange("Address");
                this.NotifyOfPropertyChange("IsDefault");
                this.NotifyOfPropertyChange("Img");
                this.NotifyOfPropertyChange("SelectImg");
                this.NotifyOfPropertyChange("ExportConfigPlatformType");
            }
        }

        /// <summary>
        /// Each pass-through property dereferences ExportConfigPlatformType, so it needs a non-null
        /// wrapped object.
        /// </summary>
        public string Platform
        {
            get
            {
                return this.ExportConfigPlatformType.Platform;
            }

            set
            {
                // The ordinal comparison makes a value that differs only in case count as a
                // change.
                if (string.Equals(this.Platform, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.ExportConfigPlatformType.Platform = value;
                this.NotifyOfPropertyChange("Platform");
            }
        }

        public string Name
        {
            get
            {
                return this.ExportConfigPlatformType.Name;
            }

            set
            {
                if (string.Equals(this.Name, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.ExportConfigPlatformType.Name = value;
                this.NotifyOfPropertyChange("Name");
            }
        }

        public string Format
        {
            get
            {
                return this.ExportConfigPlatformType.Format;
            }

            set
            {
                if (string.Equals(this.Format, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.ExportConfigPlatformType.Format = value;
                this.NotifyOfPropertyChange("Format");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<TypeItemViewModel> items;

        /// <summary>
        /// Filled once in the constructor, with only the items that passed validation. Adding or
        /// removing items afterwards raises the collection's own change events.
        /// </summary>
        public ObservableCollection<TypeItemViewModel> Items
        {
            get
            {
                return this.items;
            }

            set
            {
                if (object.Equals(this.items, value))
                {
                    return;
                }

                this.items = value;
                this.NotifyOfPropertyChange("Items");
            }
        }

        public string Address
        {
            get
            {
                return this.ExportConfigPlatformType.Address;
            }

            set
            {
                if (string.Equals(this.Address, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.ExportConfigPlatformType.Address = value;
                this.NotifyOfPropertyChange("Address");
            }
        }

        public bool IsDefault
        {
            get
            {
                return this.ExportConfigPlatformType.IsDefault;
            }

            set
            {
                // A bool compare, so assigning the current value raises no notification.
                if (this.IsDefault == value)
                {
                    return;
                }

                this.ExportConfigPlatformType.IsDefault = value;
                this.NotifyOfPropertyChange("IsDefault");
            }
        }

        public string Img
        {
            get
            {
                return this.ExportConfigPlatformType.Img;
            }

            set
            {
                if (string.Equals(this.Img, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.ExportConfigPlatformType.Img = value;
                this.NotifyOfPropertyChange("Img");
            }
        }

        public string SelectImg
        {
            get
            {
                return this.ExportConfigPlatformType.SelectImg;
            }

            set
            {
                if (string.Equals(this.SelectImg, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.ExportConfigPlatformType.SelectImg = value;
                this.NotifyOfPropertyChange("SelectImg");
            }
        }

        /// <summary>
        /// Returns the wrapped type's Name, so converting this view model to text gives that name.
        /// </summary>
        public override string ToString()
        {
            return this.ExportConfigPlatformType.Name;
        }
    }
}
