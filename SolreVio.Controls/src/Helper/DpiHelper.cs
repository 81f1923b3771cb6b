/*
 * Reads the system DPI scale once, in the static constructor, from a temporary HwndSource's device
 * transform. X and Y are the horizontal and vertical factors, for example 1.5 at 150% scaling.
 * Both stay 0 if the source has no composition target.
 */
using System.Windows;
using System.Windows.Interop;

namespace SolreVio.Controls.Helper
{
    /// <summary>
    /// DPI辅助类
    /// </summary>
    public class DpiHelper
    {
        static DpiHelper()
        {
            using (var source = new HwndSource(new HwndSourceParameters()))
            {
                if(source.CompositionTarget is not null)
                {
                    var matrix = source.CompositionTarget.TransformToDevice;
                    X = (float)matrix.M11;
                    Y = (float)matrix.M22;
                }
            }
        }

        public static float X { get; }

        public static float Y { get; }
    }
}
