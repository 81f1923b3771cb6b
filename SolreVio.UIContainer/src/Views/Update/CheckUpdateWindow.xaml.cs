/*
 * A dialog that downloads an update and reports its progress through the singleton
 * CheckingUpdateLogic, exposing its state as bindable properties with the window as its own
 * DataContext. The constructor subscribes to the singleton's progress, completion and error
 * events, and Unloaded removes those same handlers. Loading the window sets the title and version
 * text and starts the download. On completion the downloaded file is launched and the process
 * exits. On error a message is shown and the process also exits. Buttons cancel the download,
 * clean up, apply the update or open the download folder, and each of them closes the window.
 */
using System;
using System.Collections.Generic;
using VideoEditor.Bll.Common;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using NGettext.Wpf;
using static NGettext.Wpf.Translation;
using SolreVio.Controls;

namespace SolreVio.UIContainer.Views.Update
{
	/// <summary>
	/// CheckUpdateWindow.xaml 的交互逻辑
	/// </summary>
	public partial class CheckUpdateWindow : DialogWindow, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the bound properties below; each setter returns early on an equal
        /// value, so PropertyChanged is raised only on a real change.
        /// </summary>
        private string _checkingError;
        private string _updateDescreption;
	    private bool _applyUpdates;
	    private int _updateProgress;
	    private List<UpgradeInfo> _upgradeInfos;
        private Visibility _downLoadUpdateVisible;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public bool ApplyUpdates
        {
            get { return _applyUpdates; }
            private set
            {
                if (_applyUpdates == value) return;
                _applyUpdates = value;
                OnPropertyChanged("ApplyUpdates");
            }
        }

        /// <summary>
        /// The list comes from CheckingUpdateLogic in the constructor. Equals on a List compares
        /// references, so assigning the same list instance after changing its contents raises no
        /// notification.
        /// </summary>
        public List<UpgradeInfo> UpgradeInfos
        {
            get { return _upgradeInfos; }
            set
            {
                if (Equals(_upgradeInfos, value)) return;
                _upgradeInfos = value;
                OnPropertyChanged("UpgradeInfos");
            }
        }

        public Visibility DownLoadUpdateVisible
        {
            get { return _downLoadUpdateVisible; }
            set
            {
                if (value == _downLoadUpdateVisible) return;
                _downLoadUpdateVisible = value;
                OnPropertyChanged("DownLoadUpdateVisible");
            }
        }

        public int UpdateProgress
        {
            get { return _updateProgress; }
            set
            {
                if (value == _updateProgress) return;
                _updateProgress = value;
                OnPropertyChanged("UpdateProgress");
            }
        }

        public string UpdateDescription
        {
            get
            {
                return _updateDescreption;
            }
            set
            {
                if (string.Equals(_updateDescreption, value, StringComparison.Ordinal)) return;
                _updateDescreption = value;
                OnPropertyChanged("UpdateDescription");
            }
        }

        string _versionInfo;
        public string VersionInfo
        {
            get
            {
                return _versionInfo;
            }

            set
            {
                if (string.Equals(_versionInfo, value, StringComparison.Ordinal)) return;
                _versionInfo = value;
                OnPropertyChanged("VersionInfo");
            }
        }

        public string CheckingError
	    {
	        get { return _checkingError; }
	        set
	        {
                if (string.Equals(_checkingError, value, StringComparison.Ordinal)) return;
                _checkingError = value;
	            OnPropertyChanged("CheckingError");
	        }
	    }

        /// <summary>
        /// Copies the event to a local so a handler removed between the null check and the call
        /// cannot cause a null invocation.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The handlers added here go on a singleton, whose events keep a reference to this window.
        /// Unloaded detaches them, so a closed window stops receiving progress, completion or error
        /// callbacks.
        /// </summary>
        public CheckUpdateWindow()
        {
            InitializeComponent();
            Loaded += CheckUpdateWindowxaml_Loaded;
            Unloaded += CheckUpdateWindowxaml_Unloaded;
            DownLoadUpdateVisible = Visibility.Visible;
            CheckingUpdateLogic.Instance.ReportProcess += Instance_ReportProcess;
            CheckingUpdateLogic.Instance.FullyDownloaded += Instance_FullyDownloaded;
            CheckingUpdateLogic.Instance.DownLoadError += Instance_DownLoadError;
            DataContext = this;
            UpgradeInfos = CheckingUpdateLogic.Instance.UpgradeInfos;
        }

        /// <summary>
        /// Only acts when the logic has a non-empty path for the downloaded file. Environment.Exit
        /// sits in finally, so the application ends even if Process.Start throws, and the exception
        /// is never seen by callers.
        /// </summary>
        void Instance_FullyDownloaded(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(CheckingUpdateLogic.Instance.FullyDownLoadPath))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = CheckingUpdateLogic.Instance.FullyDownLoadPath
                };
                try
                {
                    Process.Start(startInfo);
                }
                finally
                {
                    Environment.Exit(0);
                }

            }
        }

        /// <summary>
        /// The message is shown through Dispatcher.Invoke because it is UI work. The application
        /// exits only after the awaited message completes. A null exception is ignored and leaves
        /// the window open.
        /// </summary>
        void Instance_DownLoadError(Exception exception)
        {
            if (exception != null)
            {
                Dispatcher.Invoke(new Func<Task>(async () =>
                {
                    await MsgProvider.ShowMessage(_("Update failed. Please check your internet connection and try again."), string.Empty);

                    Environment.Exit(0);
                }));
            }
        }

        void CheckUpdateWindowxaml_Unloaded(object sender, RoutedEventArgs e)
        {
            CheckingUpdateLogic.Instance.ReportProcess -= Instance_ReportProcess;
            CheckingUpdateLogic.Instance.FullyDownloaded -= Instance_FullyDownloaded;
            CheckingUpdateLogic.Instance.DownLoadError -= Instance_DownLoadError;
            
        }

        /// <summary>
        /// Stores the percentage in UpdateProgress, which raises PropertyChanged for the bound
        /// progress display; a repeated value such as 40 followed by 40 raises nothing the second
        /// time.
        /// </summary>
        void Instance_ReportProcess(int Percentage)
        {
            UpdateProgress = Percentage;
        }

        /// <summary>
        /// The handler is async void so it can await the error message. The catch only sees
        /// exceptions thrown directly by HttpDownLoadFile. Later results arrive through the
        /// subscribed events. VersionInfo is filled from the logic's UpdateDescription, not from
        /// this window's UpdateDescription property.
        /// </summary>
        async void CheckUpdateWindowxaml_Loaded(object sender, RoutedEventArgs e)
        {
            Title = CheckingUpdateLogic.Instance.UpdateVersionDisPlayStr;
            VersionInfo = CheckingUpdateLogic.Instance.UpdateDescription;
            try
            {
                CheckingUpdateLogic.Instance.HttpDownLoadFile();
            }
            catch (Exception ex)
            {
                await MsgProvider.ShowMessage(_("Download Failed. An error occurred while downloading the selected updates."), string.Empty);
                SolreVioLoger.Instance.Log(LogType.SystemOperation, ex.Message, ex);
            }


        }

        void btn_Close_Click(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// DragMove is only valid while the left button is down. Other moves are marked handled and
        /// skipped, and any exception from DragMove is logged rather than propagated.
        /// </summary>
        private void gridHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                e.Handled = true;
                return;
            }
            try
            {
                DragMove();
            }
            catch (Exception ex)
            {
                SolreVioLoger.Instance.Log(LogType.SystemOperation, ex.Message, ex);
            }
        }

        /// <summary>
        /// Cancelling calls CancelDownLoad, whereas the close button below calls CleanUp. Both
        /// paths then close the window.
        /// </summary>
        private void btnDownloadCancel_Click(object sender, RoutedEventArgs e)
        {
            CheckingUpdateLogic.Instance.CancelDownLoad();
            Close();
        }

        void btnClose_Click(object sender, RoutedEventArgs e)
        {
            CheckingUpdateLogic.Instance.CleanUp();
            Close();
        }

        /// <summary>
        /// Unlike the completion event, Environment.Exit here runs only if Process.Start returns. A
        /// missing path leaves the window open and does nothing.
        /// </summary>
        private void BtnApplayUpdate_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(CheckingUpdateLogic.Instance.FullyDownLoadPath))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        FileName = CheckingUpdateLogic.Instance.FullyDownLoadPath
                    };

                Process.Start(startInfo);
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Opens Explorer on PathUtils.DownLoadPath only when a downloaded file path exists. The
        /// window closes in either case.
        /// </summary>
        private void BtnCancelUpdate_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(CheckingUpdateLogic.Instance.FullyDownLoadPath))
            {
                Process.Start("explorer.exe", PathUtils.DownLoadPath);
            }
            Close();
        }
	}
}
