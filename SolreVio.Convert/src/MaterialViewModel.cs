/*
 * Wraps one MaterialModel as a bindable row for a conversion list, and holds that row's
 * conversion-progress flags for the UI. Most properties forward their reads and writes to
 * MaterialModel and raise change notification only when the value really differs. Those forwarding
 * members dereference MaterialModel without a null check, and the constructor leaves it null, so
 * it must be assigned before any of them is read. ConvertSateContent acts as the state switch that
 * moves the row between its editable state and its waiting-for-conversion state. Choosing a
 * SelectTypeItem updates the target resolution and re-estimates the output size through
 * CalcExportSize.
 */
using SolreVio.Common;
using NGettext.Wpf;
using Stylet;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Model;
using VideoEditor.Model.Convert;

namespace SolreVio.Convert
{
	public class MaterialViewModel : Screen
	{
		public CancellationTokenSource CancellationToken;

		/// <summary>
		/// Starts as "Convert", the value that ConvertSateContent treats as idle. Writing this
		/// public field directly skips all of the state side effects in that property's setter.
		/// </summary>
		public string convertSateContent = "Convert";

		private bool _convertIsEdit = true;

		private bool _isInfoShowNor = false;

		private bool _isEdit = true;

		private bool _progressBarVisibility = false;

		private bool _completeVisibility = false;

		private bool _convertFailVisible = false;

		/// <summary>
		/// Rows start out selected.
		/// </summary>
		private bool _isSelected = true;

		private bool _convertFileUpdateVisibility = false;

		private bool _formateChooseVisibility = false;

		private double _convertLength;

		private double _length;

		private int _order;

		private double _convertCurrentLength;

		/// <summary>
		/// Elapsed-time counter, zeroed when a conversion enters Waiting and when
		/// ConvertTimerStart(true) is called.
		/// </summary>
		private double timeCount = 0.0;

		/// <summary>
		/// Starts at Complete to match the initial idle "Convert" content.
		/// </summary>
		private VideoEditor.Model.Convert.ConvertStates _convertState = ConvertStates.Complete;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private MaterialModel _materialModel;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SolreVio.Convert.ViewModel.FormateMenuViewModel _formateMenuViewModel;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _convertUpdateDisplayName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isDownloading;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _exportProgressPercentage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _convertedPathStr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _convertPath;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _remainTime;

		public SolreVio.Convert.ViewModel.FormateMenuViewModel FormateMenuViewModel
		{
			get
			{
				return _formateMenuViewModel;
			}
			set
			{
				if (!object.Equals(_formateMenuViewModel, value))
				{
					_formateMenuViewModel = value;
					OnPropertyChanged("FormateMenuViewModel");
				}
			}
		}

		/// <summary>
		/// Swapping the model raises a notification for every forwarded property, so bindings
		/// re-read them from the new instance. A forwarding property added later needs its name
		/// added here, or the row keeps showing the old model's values after a swap.
		/// </summary>
		public MaterialModel MaterialModel
		{
			get
			{
				return _materialModel;
			}
			set
			{
				if (!object.Equals(_materialModel, value))
				{
					_materialModel = value;
					OnPropertyChanged("ID");
					OnPropertyChanged("SourceFileAddress");
					OnPropertyChanged("ThumImagePath");
					OnPropertyChanged("DisplayName");
					OnPropertyChanged("ConvertDisplayName");
					OnPropertyChanged("FileSize");
					OnPropertyChanged("ConvertFileSize");
					OnPropertyChanged("FileFormat");
					OnPropertyChanged("ConvertFileFormat");
					OnPropertyChanged("Resolution");
					OnPropertyChanged("ConvertResolution");
					OnPropertyChanged("Width");
					OnPropertyChanged("Height");
					OnPropertyChanged("Duration");
					OnPropertyChanged("DurationStr");
					OnPropertyChanged("ImportPathTypes");
					OnPropertyChanged("ExportFullName");
					OnPropertyChanged("ExportChoosFullName");
					OnPropertyChanged("PropertiesInfo");
					OnPropertyChanged("ConvertImagePath");
					OnPropertyChanged("SelectTypeItem");
					OnPropertyChanged("SelectExportConfigPlatformType");
					OnPropertyChanged("MaterialModel");
				}
			}
		}

		public string ID
		{
			get
			{
				return MaterialModel.ID;
			}
			set
			{
				if (!string.Equals(ID, value, StringComparison.Ordinal))
				{
					MaterialModel.ID = value;
					OnPropertyChanged("ID");
				}
			}
		}

		public string SourceFileAddress
		{
			get
			{
				return MaterialModel.SourceFileAddress;
			}
			set
			{
				if (!string.Equals(SourceFileAddress, value, StringComparison.Ordinal))
				{
					MaterialModel.SourceFileAddress = value;
					OnPropertyChanged("SourceFileAddress");
				}
			}
		}

		public string ThumImagePath
		{
			get
			{
				return MaterialModel.ThumImagePath;
			}
			set
			{
				if (!string.Equals(ThumImagePath, value, StringComparison.Ordinal))
				{
					MaterialModel.ThumImagePath = value;
					OnPropertyChanged("ThumImagePath");
				}
			}
		}

		public string DisplayName
		{
			get
			{
				return MaterialModel.DisplayName;
			}
			set
			{
				if (!string.Equals(DisplayName, value, StringComparison.Ordinal))
				{
					MaterialModel.DisplayName = value;
					OnPropertyChanged("DisplayName");
				}
			}
		}

		public string ConvertDisplayName
		{
			get
			{
				return MaterialModel.ConvertDisplayName;
			}
			set
			{
				if (!string.Equals(ConvertDisplayName, value, StringComparison.Ordinal))
				{
					MaterialModel.ConvertDisplayName = value;
					OnPropertyChanged("ConvertDisplayName");
				}
			}
		}

		public string ConvertUpdateDisplayName
		{
			get
			{
				return _convertUpdateDisplayName;
			}
			set
			{
				if (!string.Equals(_convertUpdateDisplayName, value, StringComparison.Ordinal))
				{
					_convertUpdateDisplayName = value;
					OnPropertyChanged("ConvertUpdateDisplayName");
				}
			}
		}

		public double FileSize
		{
			get
			{
				return MaterialModel.FileSize;
			}
			set
			{
				if (FileSize != value)
				{
					MaterialModel.FileSize = value;
					OnPropertyChanged("FileSize");
				}
			}
		}

		public double ConvertFileSize
		{
			get
			{
				return MaterialModel.ConvertFileSize;
			}
			set
			{
				if (ConvertFileSize != value)
				{
					MaterialModel.ConvertFileSize = value;
					OnPropertyChanged("ConvertFileSize");
				}
			}
		}

		public string FileFormat
		{
			get
			{
				return MaterialModel.FileFormat;
			}
			set
			{
				if (!string.Equals(FileFormat, value, StringComparison.Ordinal))
				{
					MaterialModel.FileFormat = value;
					OnPropertyChanged("FileFormat");
				}
			}
		}

		/// <summary>
		/// The getter upper-cases the stored value, and the setter compares against that
		/// upper-cased text. If "mp4" is stored, setting "MP4" counts as equal and nothing is
		/// written. Setting "mp4" compares "MP4" with "mp4", so it rewrites the value and notifies.
		/// A null stored format makes ToUpper throw.
		/// </summary>
		public string ConvertFileFormat
		{
			get
			{
				return MaterialModel.ConvertFileFormat.ToUpper();
			}
			set
			{
				if (!string.Equals(ConvertFileFormat, value, StringComparison.Ordinal))
				{
					MaterialModel.ConvertFileFormat = value;
					OnPropertyChanged("ConvertFileFormat");
				}
			}
		}

		/// <summary>
		/// Read-only. It changes only when MaterialModel is replaced.
		/// </summary>
		public string Resolution
		{
			get
			{
				return MaterialModel.Resolution;
			}
		}

		public string ConvertResolution
		{
			get
			{
				return MaterialModel.ConvertResolution.ToUpper();
			}
			set
			{
				if (!string.Equals(ConvertResolution, value, StringComparison.Ordinal))
				{
					MaterialModel.ConvertResolution = value;
					OnPropertyChanged("ConvertResolution");
				}
			}
		}

		public int Width
		{
			get
			{
				return MaterialModel.Width;
			}
			set
			{
				if (Width != value)
				{
					MaterialModel.Width = value;
					OnPropertyChanged("Width");
				}
			}
		}

		public int Height
		{
			get
			{
				return MaterialModel.Height;
			}
			set
			{
				if (Height != value)
				{
					MaterialModel.Height = value;
					OnPropertyChanged("Height");
				}
			}
		}

		public string Duration
		{
			get
			{
				return MaterialModel.Duration;
			}
			set
			{
				if (!string.Equals(Duration, value, StringComparison.Ordinal))
				{
					MaterialModel.Duration = value;
					// DurationStr is derived from Duration, so it is notified as well.
					OnPropertyChanged("DurationStr");
					OnPropertyChanged("Duration");
				}
			}
		}

		/// <summary>
		/// Splits on ':' and keeps only the first three parts when there are more than three, so
		/// "00:01:30:15" becomes "00:01:30". Three or fewer parts, or a null Duration, are returned
		/// unchanged.
		/// </summary>
		public string DurationStr
		{
			get
			{
				if (Duration != null)
				{
					string[] durationArr = Duration.Split(':');
					if (durationArr.Length > 3)
					{
						return durationArr[0] + ":" + durationArr[1] + ":" + durationArr[2];
					}
					return Duration;
				}
				return Duration;
			}
			set
			{
				if (!string.Equals(DurationStr, value, StringComparison.Ordinal))
				{
					// Goes through the Duration setter, which already notifies both DurationStr
					// and Duration.
					Duration = value;
					OnPropertyChanged("DurationStr");
				}
			}
		}

		public bool IsDownloading
		{
			get
			{
				return _isDownloading;
			}
			set
			{
				if (_isDownloading != value)
				{
					_isDownloading = value;
					OnPropertyChanged("IsDownloading");
				}
			}
		}

		public double ExportProgressPercentage
		{
			get
			{
				return _exportProgressPercentage;
			}
			set
			{
				if (_exportProgressPercentage != value)
				{
					_exportProgressPercentage = value;
					OnPropertyChanged("ExportProgressPercentage");
				}
			}
		}

		public ObservableCollection<ImportPathType> ImportPathTypes
		{
			get
			{
				return MaterialModel.ImportPathTypes;
			}
			set
			{
				if (!object.Equals(ImportPathTypes, value))
				{
					MaterialModel.ImportPathTypes = value;
					OnPropertyChanged("ImportPathTypes");
				}
			}
		}

		public ImportPathType ExportFullName
		{
			get
			{
				return MaterialModel.ExportFullName;
			}
			set
			{
				if (!object.Equals(ExportFullName, value))
				{
					MaterialModel.ExportFullName = value;
					OnPropertyChanged("ExportFullName");
				}
			}
		}

		public ImportPathType ExportChoosFullName
		{
			get
			{
				return MaterialModel.ExportChoosFullName;
			}
			set
			{
				if (!object.Equals(ExportChoosFullName, value))
				{
					MaterialModel.ExportChoosFullName = value;
					OnPropertyChanged("ExportChoosFullName");
				}
			}
		}

		public PropertiesInfo PropertiesInfo
		{
			get
			{
				return MaterialModel.PropertiesInfo;
			}
			set
			{
				if (!object.Equals(PropertiesInfo, value))
				{
					MaterialModel.PropertiesInfo = value;
					OnPropertyChanged("PropertiesInfo");
				}
			}
		}

		public string ConvertImagePath
		{
			get
			{
				return MaterialModel.ConvertImagePath;
			}
			set
			{
				if (!string.Equals(ConvertImagePath, value, StringComparison.Ordinal))
				{
					MaterialModel.ConvertImagePath = value;
					OnPropertyChanged("ConvertImagePath");
				}
			}
		}

		/// <summary>
		/// The getter builds a new TypeItemViewModel around the stored item on every read, so any
		/// change to the wrapper is lost unless it is written back through this setter.
		/// </summary>
		public TypeItemViewModel SelectTypeItem
		{
			get
			{
				return new TypeItemViewModel(MaterialModel.SelectTypeItem, true);
			}
			set
			{
				if (!object.Equals(SelectTypeItem, value))
				{
					// The item is stored first so that CalcExportSize, which reads SelectTypeItem,
					// picks up the new bitrates. The resolution comes from the chosen item, and
					// the size estimate uses the current Duration.
					MaterialModel.SelectTypeItem = value.TypeItem;
					ConvertResolution = value.Resolution;
					ConvertFileSize = CalcExportSize(Duration);
					OnPropertyChanged("SelectTypeItem");
				}
			}
		}

		public ExportConfigPlatformTypeViewModel SelectExportConfigPlatformType
		{
			get
			{
				return new ExportConfigPlatformTypeViewModel(MaterialModel.SelectExportConfigPlatformType);
			}
			set
			{
				if (!object.Equals(SelectExportConfigPlatformType, value))
				{
					// Selecting a platform type also copies its format into ConvertFileFormat.
					MaterialModel.SelectExportConfigPlatformType = value.ExportConfigPlatformType;
					ConvertFileFormat = value.Format;
					OnPropertyChanged("SelectExportConfigPlatformType");
				}
			}
		}

		public string ConvertedPathStr
		{
			get
			{
				return _convertedPathStr;
			}
			set
			{
				if (!string.Equals(_convertedPathStr, value, StringComparison.Ordinal))
				{
					_convertedPathStr = value;
					OnPropertyChanged("ConvertedPathStr");
				}
			}
		}

		public string ConvertPath
		{
			get
			{
				return _convertPath;
			}
			set
			{
				if (!string.Equals(_convertPath, value, StringComparison.Ordinal))
				{
					_convertPath = value;
					OnPropertyChanged("ConvertPath");
				}
			}
		}

		public bool ConvertIsEdit
		{
			get
			{
				return _convertIsEdit;
			}
			set
			{
				if (_convertIsEdit != value)
				{
					_convertIsEdit = value;
					OnPropertyChanged("ConvertIsEdit");
				}
			}
		}

		public bool IsInfoShowNor
		{
			get
			{
				return _isInfoShowNor;
			}
			set
			{
				if (_isInfoShowNor != value)
				{
					_isInfoShowNor = value;
					OnPropertyChanged("IsInfoShowNor");
				}
			}
		}

		public bool IsEdit
		{
			get
			{
				return _isEdit;
			}
			set
			{
				if (_isEdit != value)
				{
					_isEdit = value;
					OnPropertyChanged("IsEdit");
				}
			}
		}

		/// <summary>
		/// The text doubles as a state switch, matched exactly and case-sensitively. "Convert"
		/// restores the idle, editable row in the Complete state. Any other text, including
		/// "convert", locks editing, shows the progress bar and enters Waiting.
		/// </summary>
		public string ConvertSateContent
		{
			get
			{
				return convertSateContent;
			}
			set
			{
				if (!string.Equals(convertSateContent, value, StringComparison.Ordinal))
				{
					convertSateContent = value;
					OnPropertyChanged("ConvertSateContent");
					if (convertSateContent == "Convert")
					{
						ProgressBarVisibility = false;
						IsEdit = true;
						IsInfoShowNor = false;
						ConvertState = ConvertStates.Complete;
					}
					else
					{
						// Both result markers are cleared first so that the outcome of an earlier
						// run does not stay visible during the new one.
						CompleteVisibility = false;
						ConvertFailVisible = false;
						ProgressBarVisibility = true;
						IsEdit = false;
						IsInfoShowNor = true;
						// Restarts elapsed time for the new run.
						timeCount = 0.0;
						ConvertState = ConvertStates.Waiting;
					}
				}
			}
		}

		public bool ProgressBarVisibility
		{
			get
			{
				return _progressBarVisibility;
			}
			set
			{
				if (_progressBarVisibility != value)
				{
					_progressBarVisibility = value;
					OnPropertyChanged("ProgressBarVisibility");
				}
			}
		}

		/// <summary>
		/// Complete and failed are mutually exclusive: setting either one to true clears the other.
		/// This stops after one step, because clearing a flag passes false, and false never clears
		/// anything in return.
		/// </summary>
		public bool CompleteVisibility
		{
			get
			{
				return _completeVisibility;
			}
			set
			{
				if (_completeVisibility != value)
				{
					_completeVisibility = value;
					OnPropertyChanged("CompleteVisibility");
					if (value)
					{
						ConvertFailVisible = false;
					}
				}
			}
		}

		public bool ConvertFailVisible
		{
			get
			{
				return _convertFailVisible;
			}
			set
			{
				if (_convertFailVisible != value)
				{
					_convertFailVisible = value;
					OnPropertyChanged("ConvertFailVisible");
					if (value)
					{
						CompleteVisibility = false;
					}
				}
			}
		}

		public bool IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				if (_isSelected != value)
				{
					_isSelected = value;
					OnPropertyChanged("IsSelected");
				}
			}
		}

		public bool ConvertFileUpdateVisibility
		{
			get
			{
				return _convertFileUpdateVisibility;
			}
			set
			{
				if (_convertFileUpdateVisibility != value)
				{
					_convertFileUpdateVisibility = value;
					OnPropertyChanged("ConvertFileUpdateVisibility");
				}
			}
		}

		public bool FormateChooseVisibility
		{
			get
			{
				return _formateChooseVisibility;
			}
			set
			{
				if (_formateChooseVisibility != value)
				{
					_formateChooseVisibility = value;
					OnPropertyChanged("FormateChooseVisibility");
				}
			}
		}

		public double ConvertLength
		{
			get
			{
				return _convertLength;
			}
			set
			{
				if (_convertLength != value)
				{
					_convertLength = value;
					OnPropertyChanged("ConvertLength");
				}
			}
		}

		public double Length
		{
			get
			{
				return _length;
			}
			set
			{
				if (_length != value)
				{
					_length = value;
					OnPropertyChanged("Length");
				}
			}
		}

		public int Order
		{
			get
			{
				return _order;
			}
			set
			{
				if (_order != value)
				{
					_order = value;
					OnPropertyChanged("Order");
				}
			}
		}

		/// <summary>
		/// Before storing the new value, records how far it moved into ConvertLength. Going from 10
		/// to 25 sets ConvertLength to 15. A smaller value gives a negative step.
		/// </summary>
		public double ConvertCurrentLength
		{
			get
			{
				return _convertCurrentLength;
			}
			set
			{
				if (_convertCurrentLength != value)
				{
					ConvertLength = value - _convertCurrentLength;
					_convertCurrentLength = value;
					OnPropertyChanged("ConvertCurrentLength");
				}
			}
		}

		/// <summary>
		/// Computed from ConvertState, which is why the ConvertState setter also notifies
		/// ConvertTime. Only Processing shows the remaining-time label; every other state shows the
		/// waiting text. Both strings go through Translation.
		/// </summary>
		public string ConvertTime
		{
			get
			{
				return (ConvertState == ConvertStates.Processing) ? Translation._("Remaining:") : Translation._("Waiting");
			}
		}

		public string RemainTime
		{
			get
			{
				return _remainTime;
			}
			set
			{
				if (!string.Equals(_remainTime, value, StringComparison.Ordinal))
				{
					_remainTime = value;
					OnPropertyChanged("RemainTime");
				}
			}
		}

		public VideoEditor.Model.Convert.ConvertStates ConvertState
		{
			get
			{
				return _convertState;
			}
			set
			{
				if (_convertState != value)
				{
					_convertState = value;
					OnPropertyChanged("ConvertTime");
					OnPropertyChanged("ConvertState");
				}
			}
		}

		/// <summary>
		/// The passed menu model is not stored. A new FormateMenuViewModel is built around a fresh
		/// FormateSetViewModel instead, and MaterialModel stays null until it is assigned.
		/// </summary>
		public MaterialViewModel(SolreVio.Convert.ViewModel.FormateMenuViewModel formateMenuViewModel)
		{
			FormateMenuViewModel = new SolreVio.Convert.ViewModel.FormateMenuViewModel(new SolreVio.Convert.ViewModel.FormateSetViewModel());
		}

		/// <summary>
		/// Only true resets the counter; false leaves it as it is.
		/// </summary>
		public void ConvertTimerStart(bool isStart)
		{
			if (isStart)
			{
				timeCount = 0.0;
			}
		}

		/// <summary>
		/// Clamps to at least one second and truncates to whole seconds. Hours are folded into
		/// minutes, and each output has a space after the colon. For example, 3725 s gives "62:
		/// 05", 125 s gives "02: 05", and 7 s gives "00: 07".
		/// </summary>
		private string ConvertTimeSpan(double duration)
		{
			duration = ((duration < 1.0) ? 1.0 : duration);
			TimeSpan time = new TimeSpan(0, 0, (int)duration);
			string times = "";
			if (time.Hours > 0)
			{
				times = $"{time.Minutes + time.Hours * 60}: {time.Seconds:00}";
			}
			else if (time.Minutes > 0)
			{
				times = time.Minutes.ToString("00") + ": " + time.Seconds.ToString("00");
			}
			else
			{
				times = "00: " + time.Seconds.ToString("00");
			}
			return times;
		}

		/// <summary>
		/// Estimates the output size from an "H:M:S" duration and the selected item's video and
		/// audio bitrates, where a missing bitrate counts as zero. Parts after the third are
		/// ignored. A null duration, fewer than three parts, or a non-integer part such as "30.5"
		/// throws, and the catch turns that into 0.
		/// </summary>
		public double CalcExportSize(string ExportDuration)
		{
			try
			{
				if (SelectTypeItem != null)
				{
					string[] split = ExportDuration.Split(':');
					TimeSpan exportTime = new TimeSpan(int.Parse(split[0]), int.Parse(split[1]), int.Parse(split[2]));
					double total = exportTime.TotalSeconds;
					double vbitrate = double.Parse((SelectTypeItem.VideoBitRate != null) ? SelectTypeItem.VideoBitRate : "0");
					double abitrate = (SelectTypeItem.AudioBitRate != null) ? double.Parse(SelectTypeItem.AudioBitRate) : 0.0;
					double bitrate = vbitrate + abitrate;
					// Multiplies the bitrate by the seconds, then divides by 8 and by 1024, and
					// rounds to two decimals. For "00:01:40" (100 s) with bitrates "2000" and
					// "128": 2128 × 100 / 8 / 1024 = 25.9765625, which rounds to 25.98.
					double tsPiece = bitrate * total / 8.0 / 1024.0;
					return Math.Round(tsPiece, 2);
				}
				return 0.0;
			}
			catch (Exception ex)
			{
				// Parse errors are logged through the singleton logger, and the method returns 0
				// so that the bound size shows zero instead of propagating the exception.
				SingletonBase<SolreVioLoger>.Instance.Log(LogType.ERROR, ex.StackTrace, ex);
				return 0.0;
			}
		}
	}
}
