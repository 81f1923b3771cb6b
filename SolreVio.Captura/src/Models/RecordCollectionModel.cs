/*
 * Holds the list of recorded captures for the UI, stores it as JSON, and computes the "select all"
 * state. The collection attaches to PropertyChanged on each added record and detaches from removed
 * ones, so any IsChecked change raises a change notification for IsAllItemsSelected. LoadRecord
 * clears the list, fills it from the record file in the given folder, drops entries whose video
 * file is gone, and rewrites the file if it dropped any. Only the marked record properties are
 * persisted, so checked, enabled and editing state exist only in the UI.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace SolreVio.Captura.Models {

    public class CaptureRecordCollectionModel : ObservableCollection<CaptureRecordModel> {

        public bool? IsAllItemsSelected {
            get {
                if (Items.Count == 0) {
                    return false;
                } else {
                    // Disabled items count as selected. For example, one checked item plus one
                    // unchecked disabled item gives true, and any unchecked enabled item gives
                    // false.
                    return Items.Count > 0 && Items.All(t => t.IsChecked || (!t.IsEnable));
                }
            }
            set {
                // Null is treated as false, which unchecks every enabled item. The notification is
                // raised explicitly so the UI updates even when no item changed.
                SelectAll(value.GetValueOrDefault());
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsAllItemsSelected)));
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            if (e.NewItems != null) {
                foreach (var item in e.NewItems) {
                    (item as CaptureRecordModel).PropertyChanged += CaptureRecordCollectionModel_PropertyChanged;
                }
            }
            if (e.OldItems != null) {
                foreach (var item in e.OldItems) {
                    (item as CaptureRecordModel).PropertyChanged -= CaptureRecordCollectionModel_PropertyChanged;
                }
            }

            // Handlers are attached before base raises CollectionChanged, so listeners already see
            // hooked items.
            base.OnCollectionChanged(e);
        }

        private void CaptureRecordCollectionModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == nameof(CaptureRecordModel.IsChecked)) {
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(IsAllItemsSelected)));
            }
        }

        private void SelectAll(bool select) {
            foreach (var model in Items) {
                // Disabled items keep their current checked state.
                if (model.IsEnable)
                    model.IsChecked = select;
            }
        }

        /// <summary>
        /// 排除不存在的视频
        /// </summary>
        /// <returns>
        /// 排除了不存在的文件.
        /// </returns>
        private bool ExcludeNonexistent() {
            bool Modified = false;
            // The loop walks backwards so RemoveAt does not shift items not yet visited. With 3
            // items, removing index 1 leaves index 0 unaffected.
            for (int i = Count - 1; i >= 0; i--) {
                if (!File.Exists(this[i].FilePath)) {
                    RemoveAt(i);
                    Modified = true;
                }
            }
            return Modified;
        }

        /// <summary>
        /// recordFilePath is a folder, and the file name comes from PathProvider. A blank path or
        /// any exception returns false, and exceptions are traced.
        /// </summary>
        public bool SaveRecord(string recordFilePath) {
            try {
                if (string.IsNullOrWhiteSpace(recordFilePath))
                    return false;
                var realPath = Path.Combine(recordFilePath, Service.PathProvider.DefaultRecordingDataFile);
                // Serializes the collection itself, giving a JSON array of the opt-in record
                // properties.
                var contents = JsonConvert.SerializeObject(this);
                File.WriteAllText(realPath,contents);
                return true;
            } catch (Exception ex) {
                System.Diagnostics.Trace.TraceError($"{DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff")} Save Record Data Failed {ex}");
                return false;
            }
        }
        public bool LoadRecord(string recordFilePath) {
            try {
                // The list is cleared before the checks, so an empty path or a missing file leaves
                // it empty.
                Clear();
                if (string.IsNullOrWhiteSpace(recordFilePath))
                    return false;
                var realPath = Path.Combine(recordFilePath, Service.PathProvider.DefaultRecordingDataFile);
                if (!File.Exists(realPath))
                    return false;
                var contents = File.ReadAllText(realPath);
                // PopulateObject adds the records to this collection, which raises
                // CollectionChanged and hooks their handlers.
                JsonConvert.PopulateObject(contents, this);
                if (ExcludeNonexistent()) {
                    // The save result is ignored, so loading still reports success if the rewrite
                    // fails.
                    _ = SaveRecord(recordFilePath);
                }
                return true;
            } catch (Exception ex) {
                System.Diagnostics.Trace.TraceError($"{DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff")} Load Record Data Failed {ex}");
                return false;
            }
        }
    }

    /// <summary>
    /// With OptIn, only Duration, Size, Date and FilePath are written to or read from JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CaptureRecordModel : Stylet.PropertyChangedBase  {
        private bool isChecked;
        public bool IsChecked { get => isChecked; set => SetAndNotify(ref isChecked, value); }

        /// <summary>
        /// Because this is not persisted, reloaded records always start enabled.
        /// </summary>
        private bool isEnable = true;
        public bool IsEnable { get => isEnable; set => SetAndNotify(ref isEnable, value); }

        private TimeSpan duration;
        [JsonProperty]
        public TimeSpan Duration { get => duration; set => SetAndNotify(ref duration, value); }

        private double size;
        [JsonProperty]
        public double Size { get => size; set => SetAndNotify(ref size, value); }

        private DateTime date;
        [JsonProperty]
        public DateTime Date { get => date; set => SetAndNotify(ref date, value); }

        private string filePath;
        [JsonProperty]
        public string FilePath {
            get => filePath;
            set {
                if (SetAndNotify(ref filePath, value)) {
                    // Derived on every FilePath change, including during deserialization. For
                    // example, "videos/clip.mp4" becomes "clip".
                    VideoNameWhitoutExtesion = Path.GetFileNameWithoutExtension(value);
                }
            }
        }

        private bool _isEditing;
        public bool IsEditing { get => _isEditing; set => SetAndNotify(ref _isEditing, value); }

        private string _videoNameWhitoutExtesion;
        public string VideoNameWhitoutExtesion { get => _videoNameWhitoutExtesion; set => SetAndNotify(ref _videoNameWhitoutExtesion, value); }

    }

}
