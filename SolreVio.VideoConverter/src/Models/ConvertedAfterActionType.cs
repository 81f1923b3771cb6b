/*
 * Defines the actions offered after conversion ends and maps them two ways: to a translated
 * display wrapper for binding, and to and from the persisted ConvertedAfterActionTypeDao enum. The
 * model and Dao enums are converted member by member by name, and any unmatched value in either
 * direction falls back to DoNothing.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using SolreVio.Models.Configs;

using NGettext.Wpf;

using static NGettext.Wpf.Translation;

namespace SolreVio.VideoConverter.Models;

/// <summary>
/// 执行完成后的选项
/// Action taken after a conversion finishes.
/// </summary>
public enum ConvertedAfterActionType
{
    /// <summary>
    /// 不进行任何操作
    /// </summary>
    DoNothing,

    /// <summary>
    /// 关机
    /// </summary>
    ShutDown,

    /// <summary>
    /// 睡眠
    /// </summary>
    Sleep,

    /// <summary>
    /// 退出程序
    /// </summary>
    ExitProgram
}

public partial class EnumTypeInfo<T> : ObservableObject
{
    /// <summary>
    /// 数值
    /// </summary>
    [ObservableProperty]
    private T _value;

    /// <summary>
    /// 显示的名称 已经翻译过了
    /// </summary>
    [ObservableProperty]
    private string _displayName;
}

public static class ConvertedAfterActionTypeExtensions
{
    /// <summary>
    /// Display names are run through the gettext translation function when this is called, so a
    /// wrapper built before a culture change keeps the old text. A value outside the four members
    /// leaves DisplayName null.
    /// </summary>
    public static EnumTypeInfo<ConvertedAfterActionType> ConvertToEnumTypeInfo(this ConvertedAfterActionType convertedAfterActionType)
    {
        // Value is set before the switch, so the wrapper carries the enum even when no case
        // matches.
        var result = new EnumTypeInfo<ConvertedAfterActionType>
        {
            Value = convertedAfterActionType
        };

        switch (convertedAfterActionType)
        {
            case ConvertedAfterActionType.DoNothing:
                result.DisplayName = _("Do nothing");
                break;

            case ConvertedAfterActionType.ShutDown:
                result.DisplayName = _("Shut down");
                break;

            case ConvertedAfterActionType.Sleep:
                result.DisplayName = _("Sleep");
                break;

            case ConvertedAfterActionType.ExitProgram:
                result.DisplayName = _("Exit program");
                break;
        }

        return result;
    }

    public static ConvertedAfterActionType ConvertToConvertedAfterActionTypeModel(this ConvertedAfterActionTypeDao actionType)
    {
        switch (actionType)
        {
            case ConvertedAfterActionTypeDao.DoNothing:
                return ConvertedAfterActionType.DoNothing;

            case ConvertedAfterActionTypeDao.ShutDown:
                return ConvertedAfterActionType.ShutDown;

            case ConvertedAfterActionTypeDao.Sleep:
                return ConvertedAfterActionType.Sleep;

            case ConvertedAfterActionTypeDao.ExitProgram:
                return ConvertedAfterActionType.ExitProgram;

            // Reached for Dao values with no model counterpart, including unnamed numeric casts.
            default:
                return ConvertedAfterActionType.DoNothing;
        }
    }

    public static ConvertedAfterActionTypeDao ConvertToConvertedAfterActionTypeDao(this ConvertedAfterActionType actionType)
    {
        switch (actionType)
        {
            case ConvertedAfterActionType.DoNothing:
                return ConvertedAfterActionTypeDao.DoNothing;

            case ConvertedAfterActionType.ShutDown:
                return ConvertedAfterActionTypeDao.ShutDown;

            case ConvertedAfterActionType.Sleep:
                return ConvertedAfterActionTypeDao.Sleep;

            case ConvertedAfterActionType.ExitProgram:
                return ConvertedAfterActionTypeDao.ExitProgram;

            // Reached for model values outside the four named members, such as a cast integer.
            default:
                return ConvertedAfterActionTypeDao.DoNothing;
        }
    }
}
