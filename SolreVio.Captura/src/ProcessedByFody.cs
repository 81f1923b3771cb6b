using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

/// <summary>
/// Marker class that only carries the Fody and Costura version strings. It holds no logic.
/// </summary>
[ExcludeFromCodeCoverage]
[DebuggerNonUserCode]
[CompilerGenerated]
internal class ProcessedByFody
{
    #region Fody constants

    /// <summary>
    /// The version number of the Fody used to bundle this assembly
    /// </summary>
    internal const string FodyVersion = "4.2.1.0";

    /// <summary>
    /// The version string of the Costura weaving addin included in this assembly.
    /// </summary>
    internal const string Costura = "3.3.3.0";

    #endregion
}
