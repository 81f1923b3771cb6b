/*
 * Wraps an export path with an id and a path type for display. It translates only default and
 * customized entries, and converts to and from the service ExportPathModel.
 */
using SolreVio.Convert.Models.EnumTypes;
using NGettext.Wpf;

namespace SolreVio.Convert.Models;

public class ExportPathItemModel
{
    public string? Id { get; set; }

    public string? ExportPath { get; set; }

    public string DisplayName => GetDisplayName();

    public ModelPathType Type { get; set; }

    /// <summary>
    /// Default and Customize entries hold a translatable label and go through Translation; any
    /// other type shows the path text as is.
    /// </summary>
    private string GetDisplayName()
    {
        return Type is
            ModelPathType.Default or
            ModelPathType.Customize
            ? Translation._(ExportPath)
            : ExportPath;
    }

    /// <summary>
    /// Returns an empty string instead of null so text conversions of the item never yield null.
    /// </summary>
    public override string ToString()
    {
        return ExportPath ?? "";
    }
}

public static class ExportPathItemModelExtensions
{
    public static ExportPathItemModel ConvertToExportPathItemModel(this ExportPathModel exportPathModel)
    {
        return new ExportPathItemModel
        {
            Id = exportPathModel.Id,
            ExportPath = exportPathModel.ExportPath,
            Type = exportPathModel.Type.ConvertToModelPathType()
        };
    }

    /// <summary>
    /// A null item yields null, so a missing selection passes through without a check at the call
    /// site.
    /// </summary>
    public static ExportPathModel? ConvertToExportPathServiceModel(this ExportPathItemModel? exportPathItemModel)
    {
        if (exportPathItemModel is null)
        {
            return null;
        }

        return new ExportPathModel
        {
            Id = exportPathItemModel.Id,
            ExportPath = exportPathItemModel.ExportPath,
            Type = exportPathItemModel.Type.ConvertToServicePathType()
        };
    }
}
