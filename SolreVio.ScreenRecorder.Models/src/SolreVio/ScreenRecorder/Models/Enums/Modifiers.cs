namespace SolreVio.ScreenRecorder.Models.Enums
{
    public enum Modifiers
    {
        /// <summary>
        /// Values are bit flags, so combinations like Ctrl | Shift give 6; keep each new value a
        /// distinct power of two.
        /// </summary>
        None = 0x0000,
        Alt = 0x0001,
        Ctrl = 0x0002,
        Shift = 0x0004,
        /// <summary>
        /// The name the recorder service and older stored settings use for Ctrl.
        /// </summary>
        Control = Ctrl
    }
}
