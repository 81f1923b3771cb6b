/*
 * Holds screenshot preferences with change notification for binding. The image format defaults to
 * Jpg, and hiding while capturing full screen defaults to on.
 */
using SolreVio.Captura.CapturaBase;
using Stylet;

namespace SolreVio.Captura.Settings {
    public class ScreenShotSettings : PropertyChangedBase {
        /// <summary>
        /// Image Format
        /// </summary>
        private ImageFormats imageFormat = ImageFormats.Jpg;
        public ImageFormats ImageFormat { get => imageFormat; set => SetAndNotify(ref imageFormat, value); }

        /// <summary>
        /// Hide when capturing Fullscreen
        /// </summary>
        private bool hideWhenFullScreen = true;
        public bool HideWhenFullScreen { get => hideWhenFullScreen; set => SetAndNotify(ref hideWhenFullScreen, value); }
    }
}
