namespace SolreVio.VideoConverter.Models;

/// <summary>
/// Action taken after a conversion finishes.
/// </summary>
public enum ConvertedAfterActionType
{
    DoNothing,
    ShutDown,
    Sleep,
    ExitProgram
}
