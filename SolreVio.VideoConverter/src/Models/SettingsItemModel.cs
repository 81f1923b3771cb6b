/*
 * Pairs a settings page with its title. When the page's DataContext is a BaseSettingViewModel, the
 * title is also copied onto that view model so both show the same name.
 */
using System.Windows.Controls;

using SolreVio.VideoConverter.ViewModels.Settings;

namespace SolreVio.VideoConverter.Models;

public class SettingsItemModel
{
    public SettingsItemModel(string displayName, UserControl content)
    {
        DisplayName = displayName;
        Content = content;

        if (content.DataContext is BaseSettingViewModel dataContext)
        {
            dataContext.DisplayName = displayName;
        }
    }

    public string DisplayName { get; set; }

    public UserControl Content { get; set; }
}
