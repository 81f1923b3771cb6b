/*
 * Stores cursor, click-highlight and mouse-area options as plain properties, with colors as
 * System.Drawing values that the Drawing-to-WPF color converter can bind to. The parameterless
 * constructor leaves everything at type defaults; the settings manager applies SetDefaultSettings
 * before use.
 */
using System.Drawing;
using System.Windows.Input;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Keys = System.Windows.Forms.Keys;

namespace SolreVio.Captura.Models
{
    public class MouseSettingModel
    {
        public bool ShowMouseCursor { get; set; }

        public bool ShowMouseArea { get; set; }

        public bool RecordMouseClick { get; set; }

        public Color LeftMouseClickColor { get; set; }

        public Color MiddleMouseClickColor { get; set; }

        public Color RightMouseClickColor { get; set; }

        public Color MouseAreaColor { get; set; }

        public int MouseAreaRadius { get; set; }

        public MouseSettingModel()
        {
            
        }

        public void SetDefaultSettings()
        {
            this.ShowMouseCursor = true;
            this.ShowMouseArea = false;
            RecordMouseClick = false;
            // Color.FromArgb with three arguments makes fully opaque colors; the middle-click and
            // mouse-area defaults share the same value.
            LeftMouseClickColor = Color.FromArgb(255, 235, 59);
            MiddleMouseClickColor = Color.FromArgb(76, 175, 80);
            RightMouseClickColor = Color.FromArgb(3, 169, 244);
            MouseAreaColor = Color.FromArgb(76, 175, 80);
            MouseAreaRadius = 10;
        }
    }
}
