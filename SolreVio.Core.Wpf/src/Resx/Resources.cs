namespace SolreVio.Core.Wpf.Resx
{
    /// <summary>
    /// Keeps the namespace SolreVio.Core.Wpf.Resx, which the plug-ins import, in the assembly;
    /// it holds no resources.
    /// </summary>
    internal static class Resources
    {
    }
}
