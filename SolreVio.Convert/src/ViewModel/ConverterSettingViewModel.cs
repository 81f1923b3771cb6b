/*
 * Settings page for the converter, identified by the Id "videoConverter". It exposes the maximum
 * number of concurrent conversions (choices 1 to 5) and the ConvertedIsDel flag. Values are read
 * from the string fields of XMLHelper.systemConfig in the constructor and in InitSettingConfig.
 * ResetCommand restores the defaults 2 and false without saving. ConfirmCommand writes the values
 * back, but saves and closes only when its parameter sits inside a Window.
 */
using SolreVio.Controls;
using NGettext;
using NGettext.Wpf;
using Stylet;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;

namespace SolreVio.Convert.ViewModel
{
    public class ConverterSettingViewModel : Stylet.Setting, IConfigInit
    {
        /// <summary>
        /// Defaults restored by ResetCommand.
        /// </summary>
        private const int _OriginalMaxConvert = 2;
        private const bool _OriginalIsRemove = false;

        private int _MaxConcurrentConvert;
        private bool _IsRemove;
        private List<int> _MaxConcurrentConvertList;

        public bool IsRemove
        {
            get => _IsRemove;
            set
            {
                if (_IsRemove == value)
                    return;
                SetAndNotify(ref _IsRemove, value);
                NotifyOfPropertyChange(() => IsRemove);
            }
        }
        public int MaxConcurrentConvert
        {
            get => _MaxConcurrentConvert;
            set
            {
                if (_MaxConcurrentConvert == value)
                    return;
                SetAndNotify(ref _MaxConcurrentConvert, value);
                NotifyOfPropertyChange(() => MaxConcurrentConvert);
            }
        }

        public List<int> MaxConcurrentConvertList
        {
            get => _MaxConcurrentConvertList;
            set
            {
                if (Equals(_MaxConcurrentConvertList, value))
                    return;
                _MaxConcurrentConvertList = value;
                NotifyOfPropertyChange(() => MaxConcurrentConvertList);
            }
        }

        public ConverterSettingViewModel():base()
        {
            MaxConcurrentConvertList = new List<int>();
            this.Id = "videoConverter";
            for (int i = 1; i <= 5; i++)
            {
                MaxConcurrentConvertList.Add(i);
            }
            // systemConfig must already be loaded; int.Parse throws if ConvertNum is empty or not
            // a number.
            MaxConcurrentConvert = int.Parse(XMLHelper.Instance.systemConfig.Config.ConvertNum);
            // Only the string "1" counts as true; any other value gives false.
            IsRemove = XMLHelper.Instance.systemConfig.Config.ConvertedIsDel == "1";
        }

        public void ResetCommand()
        {
            MaxConcurrentConvert = _OriginalMaxConvert;
            IsRemove = _OriginalIsRemove;
        }

        public void ConfirmCommand(object param)
        {
            // Both settings are stored as strings: the number as decimal text and the flag as "1"
            // or "0".
            XMLHelper.Instance.systemConfig.Config.ConvertNum = string.Format("{0}", MaxConcurrentConvert);
            XMLHelper.Instance.systemConfig.Config.ConvertedIsDel = IsRemove ? "1" : "0";
            // The in-memory config is changed even when no Window is found, but it is saved and
            // the dialog closed only when one is.
            if (param is FrameworkElement element)
            {
                var window = FindWindow(element);
                if (window != null)
                {
                    XMLHelper.Instance.SetSystemConfig(XMLHelper.Instance.systemConfig);
                    window.DialogResult = true;
                }
            }
        }
        /// <summary>
        /// Walks up the visual tree recursively and returns the nearest Window. It returns null
        /// when the root is reached or a parent is not a FrameworkElement.
        /// </summary>
        private Window FindWindow(FrameworkElement element)
        {
            Window window = null;
            var parent = VisualTreeHelper.GetParent(element);
            window = parent as Window;
            if(window == null && parent is FrameworkElement parentElement)
                window = FindWindow(parentElement);
            return window;
        }
        /// <summary>
        /// Reloads both values from the config, which drops any unsaved edits made on this page.
        /// </summary>
        public void InitSettingConfig()
        {
            MaxConcurrentConvert = int.Parse(XMLHelper.Instance.systemConfig.Config.ConvertNum);
            IsRemove = XMLHelper.Instance.systemConfig.Config.ConvertedIsDel == "1";
        }
    }
}
