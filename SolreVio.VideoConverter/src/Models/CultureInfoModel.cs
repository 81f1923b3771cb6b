/*
 * Wraps a CultureInfo for a language picker, with a bindable checked flag and a display name built
 * from the translated English name.
 */
using System;
using System.Globalization;
using System.Resources;

using CommunityToolkit.Mvvm.ComponentModel;

using NGettext.Wpf;

using static NGettext.Wpf.Translation;

namespace SolreVio.VideoConverter.Models;

public partial class CultureInfoModel : ObservableObject
{
    public CultureInfoModel(CultureInfo cultureInfo)
    {
        Name = cultureInfo.Name;
        EnglishName = cultureInfo.EnglishName;
        CultureInfo = cultureInfo;
    }

    [ObservableProperty]
    private bool _isChecked;

    public string Name { get; set; }

    public string EnglishName { get; set; }

    public string DisplayName => GetDisplayName();

    public CultureInfo CultureInfo { get; set; }

    private string GetDisplayName()
    {
        // Any culture other than the active one gets its native name appended in parentheses after
        // the translated English name. The active culture, or an empty Name, shows only the
        // translated English name. DisplayName is recomputed on each read but raises no change
        // notification.
        if (!ChangeCultureCommand.CultureTracker.CurrentCulture.Name.Equals(Name, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(Name))
        {
            var cultureInfo = CultureInfo.GetCultureInfo(Name);
            if (cultureInfo != null)
            {
                return _(EnglishName) + "(" + cultureInfo.NativeName + ")";
            }
        }

        return _(EnglishName);
    }
}
