namespace SolreVio.Models.Configs
{
    /// <summary>
    /// The numeric values are what gets stored, so renumbering them changes the meaning of saved
    /// settings.
    /// </summary>
    public enum ConvertedAfterActionTypeDao
    {
        DoNothing = 0,
       
        ShutDown = 1,

        Sleep = 2,

        ExitProgram = 3,

        /// <summary>
        /// Names the convert view reads for the same values.
        /// </summary>
        None = DoNothing,
        Shutdown = ShutDown,
        Exit = ExitProgram,
    }
}
