/*
 * Binds the convert settings of a SystemConfigModel to the page: Reset copies its values into the
 * properties, and UpdateDataModel writes them back. The after-action choices are built from the
 * enum, so Reset finds the current choice in that list instead of creating a new entry.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Models.Configs;
using SolreVio.VideoConverter.Models;

namespace SolreVio.VideoConverter.ViewModels.Settings;

public partial class ConvertViewModel : BaseSettingViewModel
{
    [ObservableProperty] private string _convertTaskCount;

    [ObservableProperty] private bool _convertedIsDel;

    [ObservableProperty] private ObservableCollection<string> _taskCountList;

    [ObservableProperty] private EnumTypeInfo<ConvertedAfterActionType> _currentConvertedAfterActionType;

    /// <summary>
    /// Holds one entry per ConvertedAfterActionType value, each wrapped by ConvertToEnumTypeInfo;
    /// the entries are matched by their Value.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<EnumTypeInfo<ConvertedAfterActionType>> _convertedAfterActionTypeList =
        new(Enum.GetValues(typeof(ConvertedAfterActionType)).Cast<ConvertedAfterActionType>().Select(s => s.ConvertToEnumTypeInfo()).ToList());

    public ConvertViewModel(SystemConfigModel systemConfig) : base(systemConfig)
    {
        // The field must be set before LoadTaskCountList adds items through the TaskCountList
        // property.
        _taskCountList = new();
        LoadTaskCountList();
        Reset(systemConfig);
    }

    private void LoadTaskCountList()
    {
        for (int i = 1; i <= 5; i++)
        {
            TaskCountList.Add(i.ToString());
        }
    }

    public override void Reset(SystemConfigModel systemConfig)
    {
        base.Reset(systemConfig);

        ConvertTaskCount = systemConfig.ConvertTaskCount.ToString();
        ConvertedIsDel = systemConfig.ConvertedIsDel;
        // The stored value is first converted to the enum so it can be compared with Value; if no
        // entry matches, the selection stays null.
        ConvertedAfterActionType actionModel = systemConfig.ConvertedAfterActionType.ConvertToConvertedAfterActionTypeModel();
        CurrentConvertedAfterActionType = ConvertedAfterActionTypeList.FirstOrDefault(s => s.Value == actionModel);
    }

    public override SystemConfigModel UpdateDataModel()
    {
        // Throws if the text is not a whole number; the offered choices are "1" to "5".
        SystemConfig.ConvertTaskCount = int.Parse(ConvertTaskCount);
        SystemConfig.ConvertedIsDel = ConvertedIsDel;

        // With no selection, the stored after-action value is kept.
        if (CurrentConvertedAfterActionType is not null)
        {
            SystemConfig.ConvertedAfterActionType = CurrentConvertedAfterActionType.Value.ConvertToConvertedAfterActionTypeDao();
        }

        return base.UpdateDataModel();
    }
}
