namespace SolreVio.Common.Enums
{
    /// <summary>
    /// Keeps the namespace SolreVio.Common.Enums, which the screen recorder imports, in the
    /// assembly; it holds no enums.
    /// </summary>
    internal static class Enums
    {
    }
}
