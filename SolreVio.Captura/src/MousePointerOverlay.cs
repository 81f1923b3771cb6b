/*
 * Draws a filled circle around the mouse cursor onto each edited frame when the mouse-area setting
 * is on, reading radius and colour from the settings at every call.
 */
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.Models.Settings;
using System;
using System.Drawing;

namespace SolreVio.Captura
{
    public class MousePointerOverlay : IOverlay
    {
        private readonly IPlatformServices platformServices;
        private readonly SettingsManager _settings;
        public MousePointerOverlay(IPlatformServices platformServices, SettingsManager settings)
        {
            this.platformServices = platformServices ?? throw new ArgumentNullException(nameof(platformServices));
            _settings = settings;
        }
        public void Dispose()
        {
        }

        public void Draw(IEditableFrame editor, Func<Point, Point> pointTransform = null)
        {
            if (!_settings.MouseSettings.ShowMouseArea) return;

            if (platformServices == null) return;
            var pt = platformServices.CursorPosition;

            if (pointTransform != null) pt = pointTransform(pt);

            var radius = _settings.MouseSettings.MouseAreaRadius;
            // The rectangle is offset by the radius so the circle is centred on the cursor: radius
            // 20 at (100, 50) gives a 40×40 box at (80, 30).
            var mouseCircle = radius * 2;
            var x = pt.X - radius;
            var y = pt.Y - radius;

            editor.FillEllipse(_settings.MouseSettings.MouseAreaColor, new RectangleF(x, y, mouseCircle, mouseCircle));
        }
    }
}
