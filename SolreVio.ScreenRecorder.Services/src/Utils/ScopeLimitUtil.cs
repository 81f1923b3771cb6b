/*
 * Reads the primary screen's bounds at construction and flags screens with more pixels than
 * 1920×1080. Each GetInstance access builds a new instance, so it reflects the current screen.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolreVio.ScreenRecorder.Services.Utils
{
    class ScopeLimitUtil
    {
        public static ScopeLimitUtil GetInstance => new ScopeLimitUtil();

        public Rectangle ScopeBoundsWithOutDPI { get; set; }

        public bool IsMoreThan2K { get; }

        public ScopeLimitUtil()
        {
            this.ScopeBoundsWithOutDPI = Screen.PrimaryScreen.Bounds;
            // Compares pixel area, not width: 2560×1440 gives 3,686,400, which is more than
            // 2,073,600, so the flag is true, while 1920×1080 itself gives false.
            this.IsMoreThan2K = (ScopeBoundsWithOutDPI.Width * ScopeBoundsWithOutDPI.Height) > (1920 * 1080);
        }
    }
}
