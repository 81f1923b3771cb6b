/*
 * Names the capture targets to pick a video source from: region, window or screen.
 */
using SolreVio.Captura.Controls;
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.Models;
using SolreVio.Captura.Models.Settings;

namespace SolreVio.Captura.Service
{
    public enum VideoPickerMode
    {
        Region,

        Window,

        Screen,
    }
}
