/*
 * A view model for a format-picker menu. It loads the export platforms from XMLHelper.Instance,
 * shows the types of one platform, and shows the items of the selected type. It also keeps a
 * ranked recently-used list and writes that list back through XMLHelper. A selection flows from
 * Fomate_Choose, which picks the platform and type, into Select_ExportConfigPlatformType, which
 * fills Items and restores an item, and then into SelectItem, which builds Format and passes the
 * choice on. The shared isInit flag marks selections set by the code itself, so SelectItem skips
 * recording and notifying for them. Custom formats are edited in FormateSetViewModel and stored in
 * the user export config.
 */
using SolreVio.Controls;
using NGettext.Wpf;
using Stylet;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Model;

namespace SolreVio.Convert.ViewModel
{
    public class FormateMenuViewModel : PropertyChangedBase
    {
        /// <summary>
        /// Parent that receives the committed choice in SelectItem, but only when it is non-null
        /// and isMain is true.
        /// </summary>
        public ConvertViewModel convertViewModel;
        /// <summary>
        /// View-model wrapper over XMLHelper.Instance.exportConfig. InitRecentlyList rebuilds it,
        /// so Types and Items refer to the wrapper built by the latest call.
        /// </summary>
        private ExportConfigViewModel exportConfig;
        /// <summary>
        /// Passed unchanged to ChooseFormatChanged and ChooseOverEvent; nothing in this class reads
        /// it otherwise.
        /// </summary>
        public string MateriaID;

        /// <summary>
        /// The order of calls matters. The export config is initialised before it is wrapped.
        /// InitRecentlyList runs before Fomate_Choose, because Fomate_Choose uses RecentlyItems[0]
        /// to pick the starting type when nothing has been chosen yet. CheckRecentlyListIsShow then
        /// switches to the recent view if that list has entries.
        /// </summary>
        public FormateMenuViewModel(FormateSetViewModel formateSetViewModel)
        {
            this.FormateSetViewModel = formateSetViewModel;
            this.FormateSetViewModel.CreateFormatChanged += FormateSetViewModel_CreateFormatChanged;
            XMLHelper.Instance.InitExportConfig();
            exportConfig = new ExportConfigViewModel(XMLHelper.Instance.exportConfig);
            InitRecentlyList();
            // Empty arguments make Fomate_Choose fall back to the "Video" platform, since no
            // previous selection exists at this point.
            Fomate_Choose("", "");
            CheckRecentlyListIsShow();
        }

        /// <summary>
        /// Raised by FormateSetViewModel when a custom format is finished. The custom panel is
        /// hidden in every case, but only a non-null item is stored.
        /// </summary>
        private void FormateSetViewModel_CreateFormatChanged(TypeItem selectTypeItem)
        {
            CreateCustomVisibility = false;
            if (selectTypeItem != null)
            {
                TypeItemViewModel newItem = new TypeItemViewModel(selectTypeItem, true);
                // Items holds the same collection object as the selected type's Items (assigned in
                // Select_ExportConfigPlatformType), so the new entry appears under the type
                // currently shown.
                Items.Add(newItem);
                var listplat = XMLHelper.Instance.userExportConfig.Platforms;
                // Custom items are stored under the first type of the first platform of the user
                // config. This requires at least one platform with one type, otherwise the
                // indexing throws.
                listplat[0].Types[0].Items.Add(selectTypeItem);
                XMLHelper.Instance.SetUserExportConfig(XMLHelper.Instance.userExportConfig);
            }
        }

        private FormateSetViewModel formateSetViewModel;
        public FormateSetViewModel FormateSetViewModel
        {
            get => formateSetViewModel; set
            {
                if (object.Equals(formateSetViewModel, value)) return;
                formateSetViewModel = value;
                NotifyOfPropertyChange(nameof(FormateSetViewModel));
            }
        }

        /// <summary>
        /// Replaced as a whole by Fomate_Choose, either with a platform's own type collection or
        /// with a filtered copy when search text is present.
        /// </summary>
        private ObservableCollection<ExportConfigPlatformTypeViewModel> types = new ObservableCollection<ExportConfigPlatformTypeViewModel>();
        public ObservableCollection<ExportConfigPlatformTypeViewModel> Types
        {
            get => types; set
            {
                if (object.Equals(types, value)) return;
                types = value;
                NotifyOfPropertyChange(nameof(Types));
            }
        }

        /// <summary>
        /// Set by reference to SelectExportConfigPlatformType.Items, so adding to or removing from
        /// it changes that type's own list.
        /// </summary>
        private ObservableCollection<TypeItemViewModel> items = new ObservableCollection<TypeItemViewModel>();
        public ObservableCollection<TypeItemViewModel> Items
        {
            get => items; set
            {
                if (object.Equals(items, value)) return;
                items = value;
                NotifyOfPropertyChange(nameof(Items));
            }
        }

        private ExportConfigPlatformTypeViewModel selectExportConfigPlatformType;
        public ExportConfigPlatformTypeViewModel SelectExportConfigPlatformType
        {
            get => selectExportConfigPlatformType; set
            {
                if (object.Equals(selectExportConfigPlatformType, value)) return;
                selectExportConfigPlatformType = value;
                NotifyOfPropertyChange(nameof(SelectExportConfigPlatformType));
            }
        }

        private TypeItemViewModel selectTypeItem;
        public TypeItemViewModel SelectTypeItem
        {
            get => selectTypeItem; set
            {
                if (object.Equals(selectTypeItem, value)) return;
                selectTypeItem = value;
                NotifyOfPropertyChange(nameof(SelectTypeItem));
            }
        }

        /// <summary>
        /// Snapshot of the last committed platform type, written together with OldSelectTypeItem at
        /// the end of SelectItem. Fomate_Choose uses it to keep the same type after a platform
        /// switch or search.
        /// </summary>
        private ExportConfigPlatformTypeViewModel oldSelectExportConfigPlatformType;
        public ExportConfigPlatformTypeViewModel OldSelectExportConfigPlatformType
        {
            get => oldSelectExportConfigPlatformType; set
            {
                if (object.Equals(oldSelectExportConfigPlatformType, value)) return;
                oldSelectExportConfigPlatformType = value;
                NotifyOfPropertyChange(nameof(OldSelectExportConfigPlatformType));
            }
        }

        /// <summary>
        /// Last committed item. SelectItem compares Ids against it to ignore re-selection of the
        /// same item.
        /// </summary>
        private TypeItemViewModel oldSelectTypeItem;
        public TypeItemViewModel OldSelectTypeItem
        {
            get => oldSelectTypeItem; set
            {
                if (object.Equals(oldSelectTypeItem, value)) return;
                oldSelectTypeItem = value;
                NotifyOfPropertyChange(nameof(OldSelectTypeItem));
            }
        }

        /// <summary>
        /// Kept sorted by Recently in descending order and capped at recentlyCount, so index 0 is
        /// the most recent. Because it is a plain List, in-place changes raise no notification;
        /// only assigning through this setter does.
        /// </summary>
        private List<TypeItemViewModel> recentlyItems = new List<TypeItemViewModel>();
        public List<TypeItemViewModel> RecentlyItems
        {
            get => recentlyItems; set
            {
                if (object.Equals(recentlyItems, value)) return;
                recentlyItems = value;
                NotifyOfPropertyChange(nameof(RecentlyItems));
            }
        }

        /// <summary>
        /// Set true when the menu is opened by CheckRecentlyListIsShow and false when a format is
        /// chosen. The value is copied to the parent's FormateMenuIsVisibility.
        /// </summary>
        private bool isVisibility;
        public bool IsVisibility
        {
            get => isVisibility; set
            {
                if (isVisibility == value) return;
                isVisibility = value;
                NotifyOfPropertyChange(nameof(IsVisibility));
            }
        }

        private string format;
        public string Format
        {
            get => format; set
            {
                if (string.Equals(format, value, StringComparison.Ordinal)) return;
                format = value;
                NotifyOfPropertyChange(nameof(Format));
            }
        }

        private bool createCustomVisibility = false;
        public bool CreateCustomVisibility
        {
            get => createCustomVisibility; set
            {
                if (createCustomVisibility == value) return;
                createCustomVisibility = value;
                NotifyOfPropertyChange(nameof(CreateCustomVisibility));
            }
        }

        private bool recentlyVisibility;
        public bool RecentlyVisibility
        {
            get => recentlyVisibility; set
            {
                if (recentlyVisibility == value) return;
                recentlyVisibility = value;
                NotifyOfPropertyChange(nameof(RecentlyVisibility));
            }
        }

        private bool noFoundVisibility;
        public bool NoFoundVisibility
        {
            get => noFoundVisibility; set
            {
                if (noFoundVisibility == value) return;
                noFoundVisibility = value;
                NotifyOfPropertyChange(nameof(NoFoundVisibility));
            }
        }

        /// <summary>
        /// True while the type/item lists are shown and false while the recent list is shown.
        /// ChooseFormat uses it to decide whether a choice came from the full list or from the
        /// recent list.
        /// </summary>
        private bool typeItemVisibility = true;
        private bool TypeItemVisibility
        {
            get => typeItemVisibility; set
            {
                if (typeItemVisibility == value) return;
                typeItemVisibility = value;
                NotifyOfPropertyChange(nameof(TypeItemVisibility));
            }
        }

        private bool videoCheck = false;
        public bool VideoCheck
        {
            get => videoCheck; set
            {
                if (videoCheck == value) return;
                videoCheck = value;
                NotifyOfPropertyChange(nameof(VideoCheck));
            }
        }

        private bool audioCheck = false;
        public bool AudioCheck
        {
            get => audioCheck; set
            {
                if (audioCheck == value) return;
                audioCheck = value;
                NotifyOfPropertyChange(nameof(AudioCheck));
            }
        }

        private bool deviceCheck = false;
        public bool DeviceCheck
        {
            get => deviceCheck; set
            {
                if (deviceCheck == value) return;
                deviceCheck = value;
                NotifyOfPropertyChange(nameof(DeviceCheck));
            }
        }

        private bool recentlyCheck = false;
        public bool RecentlyCheck
        {
            get => recentlyCheck; set
            {
                if (recentlyCheck == value) return;
                recentlyCheck = value;
                NotifyOfPropertyChange(nameof(RecentlyCheck));
            }
        }

        private bool isSourceFileAudio = false;
        public bool IsSourceFileAudio
        {
            get => isSourceFileAudio; set
            {
                if (isSourceFileAudio == value) return;
                isSourceFileAudio = value;
                NotifyOfPropertyChange(nameof(IsSourceFileAudio));
            }
        }

        /// <summary>
        /// Maximum number of entries kept in the recent list.
        /// </summary>
        private int recentlyCount = 10;

        public string SearchHint => Translation._("Search");

        public delegate void ChooseEventHandler(ExportConfigPlatformTypeViewModel exportConfigPlatformType, TypeItemViewModel selectTypeItem, string MateriaID, string format);
        public event ChooseEventHandler ChooseFormatChanged;
        /// <summary>
        /// Selects where SelectItem sends a choice: to convertViewModel when true, or to the
        /// ChooseFormatChanged event when false.
        /// </summary>
        public bool isMain = true;
        public delegate void ChooseOverHandler(string materialId);
        public event ChooseOverHandler ChooseOverEvent;

        /// <summary>
        /// Commits the current SelectTypeItem. A non-null argument is treated as a selection set by
        /// the code: it sets isInit, so Format and the Old* snapshot update but ChooseFormat and
        /// the notifications are skipped. Only a call with a null argument while isInit is false
        /// records the item as recent and notifies.
        /// </summary>
        public void SelectItem(object prama)
        {
            if (prama != null)
            {
                SelectTypeItem = (TypeItemViewModel)prama;
                isInit = true;
            }

            if (SelectTypeItem != null)
            {
                if (OldSelectTypeItem != null)
                {
                    // Choosing the item already committed does nothing except clear isInit, so
                    // Format is not rebuilt.
                    if (OldSelectTypeItem.Id == SelectTypeItem.Id)
                    {
                        isInit = false;
                        return;
                    }
                }
                if (!isInit)
                {
                    IsVisibility = false;
                    ChooseFormat(SelectTypeItem);
                }
                // Device formats show only the item name. Other formats prefix the type, e.g. Type
                // "MP4" and Name "1080P" give "MP4 1080P".
                if (SelectExportConfigPlatformType.Platform == "Device")
                {
                    Format = SelectTypeItem.Name;
                }
                else
                {
                    Format = SelectTypeItem.Type + " " + SelectTypeItem.Name;
                }
                OldSelectExportConfigPlatformType = SelectExportConfigPlatformType;
                OldSelectTypeItem = SelectTypeItem;
                if (convertViewModel != null && isMain && !isInit)
                {
                    convertViewModel.FormateMenuIsVisibility = IsVisibility;
                    convertViewModel.Format = Format;
                    convertViewModel.ConvertInfoViewModel.ChooseTypeAndItem(SelectExportConfigPlatformType, SelectTypeItem);
                }
                if (!isMain && !isInit)
                {
                    if (ChooseFormatChanged != null)
                    {
                        ChooseFormatChanged(SelectExportConfigPlatformType, SelectTypeItem, MateriaID, Format);
                    }
                }

                // Clears the flag set at the top for a non-null argument, so later binding-driven
                // calls can commit normally.
                if (prama != null)
                {
                    isInit = false;
                }
            }
        }

        /// <summary>
        /// Opens the menu. With no recent entries it leaves whichever view Fomate_Choose last set.
        /// </summary>
        public void CheckRecentlyListIsShow()
        {
            IsVisibility = true;
            if (RecentlyItems.Count > 0)
            {
                TypeItemVisibility = false;
                RecentlyVisibility = true;
                RecentlyCheck = true;
            }
        }

        /// <summary>
        /// Rebuilds the recent list from every item of every type in the freshly wrapped export
        /// config. Only items with a positive Recently rank are kept.
        /// </summary>
        public void InitRecentlyList()
        {
            RecentlyItems.Clear();

            exportConfig = new ExportConfigViewModel(XMLHelper.Instance.exportConfig);
            var listplat = exportConfig.Platforms;

            for (int i = 0; i < listplat.Count; i++)
            {
                for (int j = 0; j < listplat[i].Types.Count; j++)
                {
                    // All is used only to visit every item: the lambda returns true, so
                    // enumeration never stops early. It runs immediately, so i and j still hold
                    // the current loop values. Each item's Type is set to its type's Name, which
                    // ChooseFormat and Fomate_Choose later match against.
                    listplat[i].Types[j].Items.All(a => { a.Type = listplat[i].Types[j].Name; return true; });
                    RecentlyItems.AddRange(listplat[i].Types[j].Items);
                }
            }

            // Example: ranks 3, 0 and 7 give the list [7, 3]. Zero means "not recent", and at most
            // recentlyCount entries survive.
            RecentlyItems = RecentlyItems.Where(TypItem => TypItem.Recently > 0).OrderByDescending(TypItem => TypItem.Recently).Take(recentlyCount).ToList();
        }

        /// <summary>
        /// Tab switch. The argument is a platform name passed to Fomate_Choose without search text,
        /// and the type list is shown instead of the recent list.
        /// </summary>
        public void ChooseTypeFormate(object paramete)
        {
            if (paramete != null)
            {
                Fomate_Choose(paramete.ToString());
                TypeItemVisibility = true;
                RecentlyVisibility = false;
            }
        }

        /// <summary>
        /// Refills Items after the bound type selection changes.
        /// </summary>
        public void SelectType()
        {
            if (SelectExportConfigPlatformType != null)
            {
                Select_ExportConfigPlatformType();
            }
        }

        /// <summary>
        /// Records a choice in the recent list and saves it. The chosen item first gets the rank
        /// Count+1, one above the highest rank when ranks run from 1 to Count.
        /// </summary>
        public void ChooseFormat(TypeItemViewModel selectTypeItem)
        {
            selectTypeItem.Recently = RecentlyItems.Count + 1;
            if (TypeItemVisibility)
            {
                // Items are matched by Id, because the type list and the recent list may hold
                // different objects for the same format.
                TypeItemViewModel existTypeItem = RecentlyItems.FirstOrDefault(t => t.Id == selectTypeItem.Id);
                if (existTypeItem == null)
                {
                    RecentlyItems.Add(selectTypeItem);
                }
                else
                {
                    existTypeItem.Recently = selectTypeItem.Recently;
                    // Sorting ascending and renumbering from 1 moves the existing entry to the
                    // top. Example: A3, B2, C1 with B chosen gives B4, then C, A, B are renumbered
                    // 1, 2, 3.
                    RecentlyItems = RecentlyItems.Where(TypItem => TypItem.Recently > 0).OrderBy(TypItem => TypItem.Recently).ToList();
                    for (int i = 0; i < RecentlyItems.Count; i++)
                    {
                        RecentlyItems[i].Recently = i + 1;
                    }
                }
                // Trims the list when a new entry overflows it. Example: a full list ranked 1..10
                // plus a new item ranked 11. The top rank exceeds 10, so every rank drops by one
                // to 10..0, and the filter on the next step removes the entry that fell to 0.
                if (selectTypeItem.Recently > recentlyCount)
                {
                    RecentlyItems = RecentlyItems.Where(TypItem => TypItem.Recently > 0).OrderByDescending(TypItem => TypItem.Recently).ToList();
                    if (RecentlyItems.Count > 0)
                    {
                        if (RecentlyItems[0].Recently > recentlyCount)
                        {
                            for (int i = 0; i < RecentlyItems.Count; i++)
                            {
                                RecentlyItems[i].Recently--;
                            }
                        }
                    }
                }
                RecentlyItems = RecentlyItems.Where(TypItem => TypItem.Recently > 0).OrderByDescending(TypItem => TypItem.Recently).Take(recentlyCount).ToList();
            }
            else
            {
                bool isFind = false;
                foreach (ExportConfigPlatform platform in XMLHelper.Instance.exportConfig.Platforms)
                {
                    foreach (ExportConfigPlatformType type in platform.Types)
                    {
                        if (type.Name == selectTypeItem.Type)
                        {
                            var typeView = new ExportConfigPlatformTypeViewModel(type);
                            SelectExportConfigPlatformType = typeView;
                            isFind = true;
                            break;
                        }
                    }
                    if (isFind)
                    {
                        break;
                    }
                }
            }

            // Replaces the saved recent list (the first type of the first platform) with the
            // current entries, in list order.
            var listplat = XMLHelper.Instance.recentlyExportConfig.Platforms;
            listplat[0].Types[0].Items.Clear();
            for (int i = 0; i < RecentlyItems.Count; i++)
            {
                listplat[0].Types[0].Items.Add(RecentlyItems[i].TypeItem);
            }
            XMLHelper.Instance.SetRecentlyExportConfig(XMLHelper.Instance.recentlyExportConfig);
        }

        /// <summary>
        /// Switches to the recent view. A later search will pass "Recently" to Fomate_Choose as the
        /// platform name to look up.
        /// </summary>
        public void ChooseRecently(object paramete)
        {
            searchFormatType = "Recently";
            if (SelectTypeItem != null)
            {
                if (RecentlyItems.Any(i => i.Id == SelectTypeItem.Id))
                {
                    SelectTypeItem = SelectTypeItem;
                }
            }
            TypeItemVisibility = false;
            RecentlyVisibility = true;
            NoFoundVisibility = false;
            // An empty recent list shows the "not found" message instead.
            if (!(RecentlyItems.Count > 0))
            {
                NoFoundVisibility = true;
            }
        }

        /// <summary>
        /// Platform filter last used by Fomate_Choose or ChooseRecently. The SearchTypeName setter
        /// reuses it.
        /// </summary>
        public string searchFormatType = "";
        /// <summary>
        /// True while selections are being set by the code. It stops SelectItem from recording the
        /// choice and notifying the parent.
        /// </summary>
        public bool isInit = false;
        private string searchTypeNameValue = "";
        /// <summary>
        /// Raises change notifications for both the public and the private name, so bindings to
        /// SearchTypeName update.
        /// </summary>
        private string searchTypeName
        {
            get => searchTypeNameValue; set
            {
                if (string.Equals(searchTypeNameValue, value, StringComparison.Ordinal)) return;
                searchTypeNameValue = value;

                NotifyOfPropertyChange(nameof(SearchTypeName));
                NotifyOfPropertyChange(nameof(searchTypeName));
            }
        }
        public string SearchTypeName
        {
            get
            {
                return searchTypeName;
            }
            // Each change in the search text reruns Fomate_Choose on the current platform. The
            // text is upper-cased here and type names are upper-cased in the filter, so matching
            // ignores case.
            set
            {
                if (string.Equals(SearchTypeName, value, StringComparison.Ordinal)) return;
                searchTypeName = value;
                Fomate_Choose(searchFormatType, value.ToUpper());

                NotifyOfPropertyChange(nameof(SearchTypeName));
            }
        }
        /// <summary>
        /// Loads the types of one platform, optionally filters them by name, picks a type, and then
        /// fills and restores the item list. An empty FomateType means "restore": it uses the last
        /// committed platform, or "Video", and resets the tab check flags to match. An explicit
        /// platform leaves those flags unchanged. Any exception is logged and swallowed, and isInit
        /// then stays true because the reset at the end is skipped.
        /// </summary>
        public void Fomate_Choose(string FomateType = "", string SearchTypeName = "")
        {
            try
            {
                isInit = true;
                NoFoundVisibility = false;

                if (FomateType == "")
                {
                    if (OldSelectExportConfigPlatformType != null)
                    {
                        FomateType = OldSelectExportConfigPlatformType.Platform;
                    }
                    else
                    {
                        FomateType = "Video";
                    }
                    VideoCheck = false;
                    AudioCheck = false;
                    DeviceCheck = false;
                    RecentlyCheck = false;
                    if (FomateType == "Video")
                    {
                        VideoCheck = true;
                    }
                    else if (FomateType == "Audio")
                    {
                        AudioCheck = true;
                    }
                    else if (FomateType == "Device")
                    {
                        DeviceCheck = true;
                    }
                }
                searchFormatType = FomateType;
                // The platform is found by a name that contains FomateType. First throws when no
                // platform matches, which lands in the catch block.
                Types = exportConfig.Platforms.First(i => i.Name.Contains(FomateType)).Types;
                if (SearchTypeName != "")
                {
                    // Example: search "MP" keeps only the types of this platform whose upper-cased
                    // name contains "MP". When nothing matches, the full list stays and the "not
                    // found" flag is shown.
                    var result = Types.Where(f => f.Name.ToUpper().Contains(SearchTypeName));
                    if (result.Count() > 0)
                    {
                        ObservableCollection<ExportConfigPlatformTypeViewModel> col = new ObservableCollection<ExportConfigPlatformTypeViewModel>(result);
                        Types = col;
                        NoFoundVisibility = false;
                    }
                    else
                    {
                        NoFoundVisibility = true;
                    }
                }

                if (Types.Count > 0)
                {
                    // Before anything has been committed, the preferred type is the one holding
                    // the most recent item. The Audio and then the Device platforms are searched
                    // in turn if the current one lacks it, and Types is replaced at each step.
                    if (OldSelectExportConfigPlatformType == null)
                    {
                        if (RecentlyItems.Count > 0)
                        {
                            SelectExportConfigPlatformType = Types.FirstOrDefault(i => i.Name == RecentlyItems[0].Type);
                            if (SelectExportConfigPlatformType == null)
                            {
                                FomateType = "Audio";
                                Types = exportConfig.Platforms.First(i => i.Name.Contains(FomateType)).Types;
                                SelectExportConfigPlatformType = Types.FirstOrDefault(i => i.Name == RecentlyItems[0].Type);
                                if (SelectExportConfigPlatformType == null)
                                {
                                    FomateType = "Device";
                                    Types = exportConfig.Platforms.First(i => i.Name.Contains(FomateType)).Types;
                                    // If even the Device platform lacks that type, the selection
                                    // stays null and Select_ExportConfigPlatformType clears Items.
                                    SelectExportConfigPlatformType = Types.FirstOrDefault(i => i.Name == RecentlyItems[0].Type);
                                }
                            }
                        }
                        else
                        {
                            // With no recent entries, the type marked IsDefault is used, or else
                            // the first type.
                            SelectExportConfigPlatformType = Types.FirstOrDefault(i => i.IsDefault);
                            if (SelectExportConfigPlatformType == null)
                            {
                                SelectExportConfigPlatformType = Types.First();
                            }
                        }
                    }
                    else
                    {
                        // Keeps the previously committed type when it exists in this platform or
                        // search result. Otherwise it falls back to the default type or the first
                        // type.
                        if (Types.Any(i => i.Name == OldSelectExportConfigPlatformType.Name))
                        {
                            SelectExportConfigPlatformType = Types.FirstOrDefault(i => i.Name == OldSelectExportConfigPlatformType.Name);
                        }
                        else
                        {
                            SelectExportConfigPlatformType = Types.FirstOrDefault(i => i.IsDefault);
                            if (SelectExportConfigPlatformType == null)
                            {
                                SelectExportConfigPlatformType = Types.First();
                            }
                        }
                    }
                }

                Select_ExportConfigPlatformType();

                // The type view is shown after every successful run, so callers switching to the
                // recent view must set visibility after this call.
                TypeItemVisibility = true;
                RecentlyVisibility = false;

                isInit = false;
            }
            catch (Exception ex)
            {
                SolreVioLoger.Instance.Log(LogType.Error, ex.StackTrace, ex);
            }
        }

        /// <summary>
        /// Points Items at the selected type's items, then restores an item selection. Later
        /// assignments override earlier ones: first the previously committed item in this type,
        /// then the matching recent entry (or the top recent entry when nothing was committed), or
        /// else the type's default item when the recent list is empty. Each assignment is wrapped
        /// in isInit so that no side effects run.
        /// </summary>
        public void Select_ExportConfigPlatformType()
        {
            if (SelectExportConfigPlatformType != null)
            {
                Items = SelectExportConfigPlatformType.Items;
                if (OldSelectExportConfigPlatformType != null)
                {
                    if (Items.Any(i => i.Id == OldSelectTypeItem.Id))
                    {
                        isInit = true;
                        SelectTypeItem = Items.FirstOrDefault(i => i.Id == OldSelectTypeItem.Id);
                        isInit = false;
                    }
                }

                if (RecentlyItems.Count > 0)
                {
                    if (OldSelectTypeItem != null)
                    {
                        if (RecentlyItems.Any(i => i.Id == OldSelectTypeItem.Id))
                        {
                            isInit = true;
                            SelectTypeItem = RecentlyItems.FirstOrDefault(i => i.Id == OldSelectTypeItem.Id);
                            isInit = false;
                        }
                    }
                    else
                    {
                        isInit = true;
                        SelectTypeItem = RecentlyItems[0];
                        isInit = false;
                    }
                }
                else
                {
                    if (SelectExportConfigPlatformType.Items.Any(i => i.IsDefault))
                    {
                        isInit = true;
                        SelectTypeItem = SelectExportConfigPlatformType.Items.FirstOrDefault(i => i.IsDefault);
                        isInit = false;
                    }
                }
                // Passes a non-null item when one was found, so SelectItem only refreshes Format
                // and the Old* snapshot. A null item makes SelectItem do nothing.
                SelectItem(SelectTypeItem);
            }
            else
            {
                Items = new ObservableCollection<TypeItemViewModel>();
            }
        }

        /// <summary>
        /// Shows the message popup. CloseInfo hides it.
        /// </summary>
        private bool delRecentOpen = false;
        public bool DelRecentOpen
        {
            get => delRecentOpen; set
            {
                if (delRecentOpen == value) return;
                delRecentOpen = value;
                NotifyOfPropertyChange(nameof(DelRecentOpen));
            }
        }
        public void CloseInfo(object param)
        {
            DelRecentOpen = false;
        }

        private string message;
        public string Message
        {
            get => message; set
            {
                if (string.Equals(message, value, StringComparison.Ordinal)) return;
                message = value;
                NotifyOfPropertyChange(nameof(Message));
            }
        }

        /// <summary>
        /// Clicking the item that is already selected raises ChooseOverEvent. Any other item goes
        /// through SelectItem with a non-null argument, so per its isInit handling the item is
        /// neither recorded as recent nor sent to the parent.
        /// </summary>
        public void SelectListItem(object param)
        {
            if (param != null)
            {
                var item = param as TypeItemViewModel;
                if (item == SelectTypeItem)
                {
                    ChooseOverEvent?.Invoke(MateriaID);
                }
                else
                {
                    SelectItem(param);
                }
            }
        }

        /// <summary>
        /// Opens the custom-format panel. A null argument starts a new custom format based on the
        /// selected type. Otherwise the argument must be the Id of an item in Items, and that item
        /// is edited. An edited item that has its own Configs\Export\&lt;Id&gt;.xml under the app
        /// path loads that file. Otherwise the selected type's name is the config key.
        /// </summary>
        public void CreatCustom(object param)
        {
            FormateSetViewModel.Config = null;
            string platformType = "";
            TypeItemViewModel typeItem = null;
            if (param != null)
            {
                typeItem = Items.First(t => t.Id == param.ToString());
                string targetPath = Path.Combine(PathUtils.AppPath, @"Configs\Export\" + typeItem.Id + ".xml");
                if (File.Exists(targetPath))
                {
                    platformType = typeItem.Id;
                }
                else
                {
                    platformType = SelectExportConfigPlatformType.Name;
                }
            }
            else
            {
                platformType = SelectExportConfigPlatformType.Name;
            }
            FormateSetViewModel.Config = XMLHelper.Instance.GetVideoFormatConfig(platformType);
            // A config with no decoders is treated as missing. The user gets a message and the
            // panel stays closed.
            if (FormateSetViewModel.Config.VideoFormatDecoders.Count > 0)
            {
                FormateSetViewModel.DataClear();
                if (param != null)
                {
                    FormateSetViewModel.isAddCustom = false;
                    FormateSetViewModel.SelectTypeItem = typeItem.TypeItemView;
                    FormateSetViewModel.SelectExportConfigPlatformType = SelectExportConfigPlatformType.ExportConfigPlatformType;
                }
                else
                {
                    FormateSetViewModel.oldTypeItem = null;
                    FormateSetViewModel.isAddCustom = true;
                    FormateSetViewModel.SelectTypeItem = null;
                    FormateSetViewModel.SelectExportConfigPlatformType = SelectExportConfigPlatformType.ExportConfigPlatformType;
                }

                FormateSetViewModel.IsAudioCheck = true;
                // Audio settings cannot be changed when the source file is audio or the platform
                // is Audio (compared without case).
                FormateSetViewModel.AudioCheckEnabled = !IsSourceFileAudio && !SelectExportConfigPlatformType.Platform.Equals("Audio", StringComparison.OrdinalIgnoreCase);
                FormateSetViewModel.oldTypeItem = null;
                FormateSetViewModel.SelectTypeItem = null;
                CreateCustomVisibility = true;
                // The snapshot is taken last, after all the fields above are set, so it captures
                // the panel's starting state.
                FormateSetViewModel.oldTypeItem = FormateSetViewModel.SaveOldInfo();
            }
            else
            {
                MsgProvider.ShowMessageAsync(Translation._("System format profile not found"), "Information");
            }
        }

        /// <summary>
        /// Deletes a custom item by Id. The argument must match an Id in Items, otherwise First
        /// throws. The selected item is refused with a message. A deletion removes the item from
        /// the view and from the first type of the user config, then saves. The recent list is
        /// rebuilt in both cases.
        /// </summary>
        public void DelCustom(object paramete)
        {
            if (paramete != null)
            {
                bool isDel = false;

                TypeItemViewModel delItem = Items.First(t => t.Id == paramete.ToString());
                if (SelectTypeItem != null)
                {
                    if (SelectTypeItem.Id != delItem.Id)
                    {
                        isDel = true;
                    }
                    else
                    {
                        Message = Translation._("Selected item cannot be deleted");
                        DelRecentOpen = true;
                    }
                }
                else
                {
                    isDel = true;
                }

                if (isDel)
                {
                    Items.Remove(delItem);
                    var listplat = XMLHelper.Instance.userExportConfig.Platforms;
                    for (int i = 0; i < listplat[0].Types[0].Items.Count; i++)
                    {
                        TypeItem item = listplat[0].Types[0].Items[i];
                        if (item.Id == delItem.Id)
                        {
                            listplat[0].Types[0].Items.Remove(item);
                        }
                    }
                    XMLHelper.Instance.SetUserExportConfig(XMLHelper.Instance.userExportConfig);

                }
                InitRecentlyList();
            }
        }

        /// <summary>
        /// Removes an entry from the recent list by Id, again refusing the selected item. Its rank
        /// is set to 0 so the filter drops it. The rest are renumbered from Count down to 1 and
        /// saved. Example: A5, B4, C3 with B deleted gives A2, C1.
        /// </summary>
        public void DelRecentlyCustom(object paramete)
        {
            if (paramete != null)
            {
                TypeItemViewModel delItem = RecentlyItems.First(t => t.Id == paramete.ToString());
                bool isDel = false;
                if (SelectTypeItem != null)
                {
                    if (SelectTypeItem.Id != delItem.Id)
                    {
                        isDel = true;
                    }
                    else
                    {
                        Message = Translation._("Selected item cannot be deleted");
                        DelRecentOpen = true;
                    }
                }
                else
                {
                    isDel = true;
                }

                if (isDel)
                {
                    delItem.Recently = 0;
                    RecentlyItems = RecentlyItems.Where(TypItem => TypItem.Recently > 0).OrderByDescending(TypItem => TypItem.Recently).Take(recentlyCount).ToList();
                    for (int i = 0; i < RecentlyItems.Count; i++)
                    {
                        RecentlyItems[i].Recently = RecentlyItems.Count - i;
                    }
                    var listplat = XMLHelper.Instance.recentlyExportConfig.Platforms;
                    listplat[0].Types[0].Items.Clear();
                    for (int i = 0; i < RecentlyItems.Count; i++)
                    {
                        listplat[0].Types[0].Items.Add(RecentlyItems[i].TypeItem);
                    }
                    XMLHelper.Instance.SetRecentlyExportConfig(XMLHelper.Instance.recentlyExportConfig);
                }
            }
        }
    }
}
