/*
 * Picks the audio or video task template from the source file type of a conversion task item.
 */
using System.Windows;
using System.Windows.Controls;
using SolreVio.Convert.Models;
using SolreVio.Convert.Models.EnumTypes;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.UIHelpers;

public class ConvertTaskDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate? AudioConvertTaskDataTemplate { get; set; }
    public DataTemplate? VideoConvertTaskDataTemplate { get; set; }

    /// <summary>
    /// Any item that is not a MediaConvertTaskBaseModel, or has another file type, gets null, so
    /// WPF falls back to its default template choice.
    /// </summary>
    public override DataTemplate? SelectTemplate(object item, DependencyObject container)
    {
        var convertTaskItem = item as MediaConvertTaskBaseModel;
        if (convertTaskItem is null)
        {
            return null;
        }

        switch (convertTaskItem.SourceFileType)
        {
            case FileType.Video:
                return VideoConvertTaskDataTemplate;
            case FileType.Audio:
                return AudioConvertTaskDataTemplate;
            default:
                return null;
        }
    }
}
