/*
 * Kind of view model; Unknown is zero, so it is the default value.
 */
namespace SolreVio.Convert.Models.EnumTypes;

public enum ViewModelType
{
    Unknown,
    ConvertingViewModel,
    ConvertedViewModel
}
