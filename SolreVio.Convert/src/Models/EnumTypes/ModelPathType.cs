/*
 * Export path choices, mapped one to one with the service PathType.
 */
namespace SolreVio.Convert.Models.EnumTypes;

public enum ModelPathType
{
    Source,
    Default,
    Customize,
    Choose,
    None
}
