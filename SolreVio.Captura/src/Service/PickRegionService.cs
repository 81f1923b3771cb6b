/*
 * Finds the window or screen under the cursor for a capture-area picker. The constructor takes one
 * snapshot of the windows, all windows and the screens, and GetPickerRegion tests only those
 * snapshots. In window and screen mode it also records the hit object. Dpi reads the display scale
 * factors once.
 */
using SolreVio.Captura.CapturaBase;
using System;
using System.Drawing;
using System.Linq;

namespace SolreVio.Captura.Service {
    public class PickRegionService {
        private IPlatformServices _platformServices;
        private VideoPickerMode _pickerMode;
        private IWindow[] _allWindows;
        private IWindow[] _windows;
        private IScreen[] _allScreen;

        /// <summary>
        /// When null, every window is accepted.
        /// </summary>
        public Predicate<IWindow> Predicate { get; set; }
        public IScreen SelectedScreen { get; private set; }
        public IWindow SelectedWindow { get; private set; }

        public PickRegionService(IPlatformServices platformServices, VideoPickerMode videoPickerMode= VideoPickerMode.Region,Predicate<IWindow> predicate = null ) {
            // This check runs before InitializeComponent because that method calls the platform
            // services.
            _platformServices = platformServices ?? throw new ArgumentNullException(nameof(platformServices));
            _pickerMode = videoPickerMode;
            Predicate = predicate;

            InitializeComponent();
        }

        private void InitializeComponent() {
            if (_platformServices == null) throw new ArgumentNullException(nameof(_platformServices));
            _allWindows = _platformServices.EnumerateAllWindows().ToArray();
            _windows = _platformServices.EnumerateWindows().ToArray();
            _allScreen = _platformServices.EnumerateScreens().ToArray();
        }

        /// <summary>
        /// Returns the rectangle under the mouse cursor for the current picker mode.
        /// </summary>
        public Rectangle? GetPickerRegion() {
            var mousePosition = _platformServices.CursorPosition;
            Rectangle? ret = default;
            switch (_pickerMode) {
                case VideoPickerMode.Window:
                    // Returns the first window in enumeration order whose rectangle contains the
                    // cursor, so that order decides which window wins when windows overlap.
                    SelectedWindow = _windows.Where(M => Predicate?.Invoke(M)??true).FirstOrDefault(M => M.Rectangle.Contains(mousePosition));
                    ret = SelectedWindow?.Rectangle;
                    break;
                case VideoPickerMode.Screen:
                    // Screen mode ignores Predicate.
                    SelectedScreen = _allScreen.FirstOrDefault(M => M.Rectangle.Contains(mousePosition));
                    ret = SelectedScreen?.Rectangle;
                    break;
                case VideoPickerMode.Region:
                    // Region mode searches the full window snapshot and leaves SelectedWindow
                    // unchanged.
                    ret = _allWindows.Where(M => Predicate?.Invoke(M)??true).FirstOrDefault(M => M.Rectangle.Contains(mousePosition))?.Rectangle;
                    break;
                default:
                    ret = null;
                    break;
            }
            return ret;
        }

    }

    /// <summary>
    /// Returns current DPI scaling setting
    /// </summary>
    public class Dpi {
        /// <summary>
        /// Runs once, on first access, and reads the scale from a temporary HwndSource. At 144 DPI,
        /// M11 and M22 are 1.5. If CompositionTarget is null, X and Y stay 0.
        /// </summary>
        static Dpi() {
            using (var s = new System.Windows.Interop.HwndSource(new System.Windows.Interop.HwndSourceParameters())) {
                if (s.CompositionTarget != null) {
                    var m = s.CompositionTarget.TransformToDevice;

                    X = (float)m.M11;
                    Y = (float)m.M22;
                }
            }
        }

        public static float X { get; }
        public static float Y { get; }
    }
}
