/*
 * Pairs a settings page with its label, and hands the same label to the page's view model when
 * that is a BaseSettingViewModel; content must not be null.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

using System.Windows.Controls;

namespace SolreVio.ScreenRecorder.Models
{
    public class ScreenRecordSettingItemModel
    {
        public ScreenRecordSettingItemModel(string displayName, UserControl content)
        {
            this.DisplayName = displayName;
            this.Content = content;

            if (content.DataContext is BaseSettingViewModel vm)
            {
                vm.DisplayName = displayName;
            }
        }
        public string DisplayName { get; set; }

        public UserControl Content { get; set; }
    }
}
