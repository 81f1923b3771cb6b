/*
 * Captures the primary screen's pixel bounds once, through a static singleton, and exposes them
 * divided by the Dpi factors so callers get device-independent sizes.
 */
using SolreVio.Captura.Service;
using System.Drawing;
using System.Windows.Forms;

namespace SolreVio.Captura
{
    public class ScopeLimitUtil
    {
        private static readonly ScopeLimitUtil scopeLimitUtilInstance = new ScopeLimitUtil();
        public Rectangle ScopeBoundsWithOutDPI { get; set; }
        public bool IsMoreThan2K { get; }

        private ScopeLimitUtil()
        {
            ScopeBoundsWithOutDPI = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            // Compares pixel area, so exactly 1920×1080 gives false; the value is computed once
            // and does not follow later changes to ScopeBoundsWithOutDPI.
            IsMoreThan2K = ScopeBoundsWithOutDPI.Width * ScopeBoundsWithOutDPI.Height > 2073600;//1920*1080
        }

        public static ScopeLimitUtil GetInstance
        {
            get { return scopeLimitUtilInstance; }
        }
        public static double ScopeTop => GetInstance.ScopeBoundsWithOutDPI.Top / Dpi.Y;

        public static double ScopeLeft => GetInstance.ScopeBoundsWithOutDPI.Left / Dpi.X;
        /// <summary>
        /// For example, a width of 3840 with Dpi.X at 2 yields 1920.
        /// </summary>
        public static double ScopeWidth => GetInstance.ScopeBoundsWithOutDPI.Width / Dpi.X;
        public static double ScopeHeight => GetInstance.ScopeBoundsWithOutDPI.Height / Dpi.Y;
        public static double AreaMinWidth => 100d;
        public static double AreaMinHeight => 100d;
    }
}
