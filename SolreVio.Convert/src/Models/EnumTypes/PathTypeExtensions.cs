/*
 * Translates path choices between the service PathType and ModelPathType by matching member names,
 * so for named values each direction undoes the other.
 */
using PathType = SolreVio.Convert.Models.Enums.PathType;

namespace SolreVio.Convert.Models.EnumTypes;

public static class PathTypeExtensions
{
    public static ModelPathType ConvertToModelPathType(this PathType pathType)
    {
        return pathType switch
        {
            PathType.Source => ModelPathType.Source,
            PathType.Default => ModelPathType.Default,
            PathType.Customize => ModelPathType.Customize,
            PathType.Choose => ModelPathType.Choose,
            PathType.None => ModelPathType.None,
            _ => ModelPathType.None,
        };
    }

    public static PathType ConvertToServicePathType(this ModelPathType pathType)
    {
        return pathType switch
        {
            ModelPathType.Source => PathType.Source,
            ModelPathType.Default => PathType.Default,
            ModelPathType.Customize => PathType.Customize,
            ModelPathType.Choose => PathType.Choose,
            ModelPathType.None => PathType.None,
            _ => PathType.None,
        };
    }
}
