/*
 * Keeps the list of converted files shown to the user in step with the conversion history stored
 * through XMLHelper. On construction it turns history records into MaterialViewModel items and
 * numbers them by position. It sorts them newest first, trims them to the configured ConvertedNum
 * and deletes cached .png thumbnails that no kept item references. AddHistory puts new items at
 * the top. DelData, DeleteConverted and ConvertedDeleteAll remove items from both the collection
 * and the config and save it. ConvertedPlay and ConvertedPath open the converted file or show it
 * in Explorer.
 */
using SolreVio.Controls;
using NGettext;
using NGettext.Wpf;
using Stylet;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Model;
using VideoEditor.Model.Convert;

namespace SolreVio.Convert.ViewModel
{
    public class ConvertHistoryViewModel:PropertyChangedBase
    {
        private int SaveNum = 0;

        private ObservableCollection<MaterialViewModel> _ConvertedFiles;

        /// <summary>
        /// Sorting replaces the whole collection, so the setter's change notification is what makes
        /// bindings switch to the new instance.
        /// </summary>
        public ObservableCollection<MaterialViewModel> ConvertedFiles
        {
            get => _ConvertedFiles;
            set
            {
                if (Equals(_ConvertedFiles, value))
                    return;
                _ConvertedFiles = value;
                NotifyOfPropertyChange(() => ConvertedFiles);
            }
        }
        public string SourceNote => NGettext.Wpf.Translation._("Source:");
        public string ShowInFolderNote => NGettext.Wpf.Translation._("Show in folder");
        public ConvertHistoryViewModel()
        {
            ConvertedFiles = new ObservableCollection<MaterialViewModel>();
            // InitData adds to ConvertedFiles, so the collection must be created first.
            InitData();
        }
        public void InitData()
        {
            // Both configs are loaded here before convertHistoryConfig and systemConfig are read
            // below.
            XMLHelper.Instance.GetConvertHistoryConfig();
            XMLHelper.Instance.GetSystemConfig();
            var historys = XMLHelper.Instance.convertHistoryConfig.Historys;
            for (int i = 0; i < historys.Count; i++)
            {
                var record = historys[i];
                var materialViewModel = new MaterialViewModel(null);
                MaterialModel materialModel = new MaterialModel();
                materialModel.ID = record.Id;
                materialModel.ConvertDisplayName = record.DisplayName;
                materialModel.ConvertFileFormat = record.ConvertFileFormat;
                materialModel.ThumImagePath = record.ThumImagePath;
                materialModel.Duration = record.DurationStr;
                materialModel.ConvertResolution = record.Resolution;
                // double.Parse throws on a size that is not numeric, which aborts the load and the
                // constructor.
                materialModel.ConvertFileSize = double.Parse(record.ConvertFileSize);

                materialViewModel.ConvertedPathStr = record.ConvertedPathStr;
                materialViewModel.MaterialModel = materialModel;
                // Orders follow stored position, so later records rank higher: three records get
                // 1, 2, 3 and are shown as 3, 2, 1 after the sort.
                materialViewModel.Order = i + 1;
                ConvertedFiles.Add(materialViewModel);

            }
            ConvertedFiles = new ObservableCollection<MaterialViewModel>(this.ConvertedFiles.OrderByDescending(item => item.Order));
            // An empty ConvertedNum means no limit is applied.
            if (XMLHelper.Instance.systemConfig.Config.ConvertedNum != "")
            {
                int convertedNum = int.Parse(XMLHelper.Instance.systemConfig.Config.ConvertedNum);
                if (convertedNum != 0)
                {
                    // The loop walks back from the end, so the oldest items beyond the limit go
                    // first and the indices of items not yet visited stay valid. For example, 7
                    // items with a limit of 5 remove indices 6 and 5. Each DelData call also
                    // removes the record from the config and saves it.
                    for (int i = ConvertedFiles.Count - 1; i >= convertedNum; i--)
                    {
                        DelData(ConvertedFiles[i]);
                    }
                }
                else
                {
                    // A limit of 0 clears only the displayed collection; the stored history
                    // records are left as they are.
                    ConvertedFiles.Clear();
                }
            }

            // Any .png in the cache folder whose full path does not exactly match a kept item's
            // ThumImagePath is deleted.
            DirectoryInfo root = new DirectoryInfo(VideoEditor.Bll.Common.PathUtils.CachePath);
            FileInfo[] finfos = root.GetFiles();
            foreach (FileInfo file in finfos)
            {
                try
                {
                    if (file.Extension == ".png")
                    {
                        var thumbnailSearach = ConvertedFiles.FirstOrDefault(t => t.ThumImagePath == file.FullName);
                        if (thumbnailSearach == null)
                        {
                            // Attributes are reset first so that a read-only thumbnail can still
                            // be deleted.
                            file.Attributes = FileAttributes.Normal;
                            file.Delete();
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure is logged for that file and the loop carries on with the rest.
                    SolreVioLoger.Instance.Log(LogType.Error, "delete " + file.Name + " fail.", e);
                }
            }
        }

        public void AddHistory(MaterialViewModel materialViewModel)
        {
            // The collection is sorted descending, so index 0 holds the highest Order. A top Order
            // of 4 gives the new item 5; an empty list gives 1.
            int order = 1;
            if (this.ConvertedFiles.Count > 0)
            {
                order = this.ConvertedFiles[0].Order + 1;
            }
            materialViewModel.Order = order;
            this.ConvertedFiles.Add(materialViewModel);
            // Re-sorting moves the new item to index 0.
            this.ConvertedFiles = new ObservableCollection<MaterialViewModel>(this.ConvertedFiles.OrderByDescending(item => item.Order));
        }

        public void DeleteConverted(object param)
        {
            if(param != null)
            {
                for(int i =0;i< ConvertedFiles.Count;i++)
                {
                    // Items are matched by comparing their ID with the string form of the command
                    // parameter.
                    if(ConvertedFiles[i].ID == param.ToString())
                    {
                        DelData(ConvertedFiles[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the item from the view and the first config record with the same Id, then saves
        /// the whole history config.
        /// </summary>
        public void DelData(MaterialViewModel materialViewModel)
        {
            this.ConvertedFiles.Remove(materialViewModel);
            var conversionInfoList = XMLHelper.Instance.convertHistoryConfig.Historys;
            for (int k = 0; k < conversionInfoList.Count; k++)
            {
                if (conversionInfoList[k].Id == materialViewModel.ID)
                {
                    conversionInfoList.RemoveAt(k);
                    break;
                }
            }
            XMLHelper.Instance.SetConvertHistoryConfig(XMLHelper.Instance.convertHistoryConfig);
        }

        /// <summary>
        /// Clears both the stored records and the view, then saves the now empty history.
        /// </summary>
        public void ConvertedDeleteAll(object param)
        {
            XMLHelper.Instance.convertHistoryConfig.Historys.Clear();
            ConvertedFiles.Clear();
            XMLHelper.Instance.SetConvertHistoryConfig(XMLHelper.Instance.convertHistoryConfig);
        }
        public void ConvertedPlay(object param)
        {
            if(param != null)
            {
                var materialViewModel = (MaterialViewModel)param;
                try
                {
                    // An empty path skips opening and shows no message, but the trace log below is
                    // still written.
                    if (materialViewModel.ConvertedPathStr != "")
                    {
                        if (File.Exists(materialViewModel.ConvertedPathStr))
                        {
                            // The path is quoted so that spaces survive; explorer.exe opens the
                            // file with its associated program.
                            Process.Start("explorer.exe", "\"" + materialViewModel.ConvertedPathStr + "\"");
                        }
                        else
                        {
                            MsgProvider.ShowMessageAsync(NGettext.Wpf.Translation._("File does not exist."), "Information");
                        }
                    }
                    SolreVioLoger.Instance.Log(LogType.Trace
                        , string.Format("choose Save File Path:{0}", materialViewModel.ExportFullName));
                }
                catch (Exception ex)
                {
                    // Exceptions here, including a failed cast of the parameter, are logged and
                    // not rethrown.
                    SolreVioLoger.Instance.Log(LogType.Error, ex.StackTrace, ex);
                }
            }
        }
        public void ConvertedPath(object param)
        {
            if (param != null)
            {
                try
                {
                    var materialViewModel = (MaterialViewModel)param;
                    if (File.Exists(materialViewModel.ConvertedPathStr))
                    {
                        // The /select, argument opens the containing folder with the file
                        // highlighted.
                        Process.Start("explorer.exe", "/select,\"" + materialViewModel.ConvertedPathStr + "\"");
                    }
                    else
                    {
                        MsgProvider.ShowMessageAsync(NGettext.Wpf.Translation._("File does not exist."), "Information");
                    }
                    SolreVioLoger.Instance.Log(LogType.Trace
                        , string.Format("choose Save File Path:{0}", materialViewModel.ExportFullName));
                }
                catch (Exception ex)
                {
                    SolreVioLoger.Instance.Log(LogType.Error, ex.StackTrace, ex);
                }
            }
        }

    }
}
