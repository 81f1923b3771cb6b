using System.Windows;
using System.Windows.Controls;

namespace SolreVio.Controls
{
    /// <summary>
    ///  标签页样式
    /// </summary>
    public class SolreVioTabControl : TabControl
    {
        static SolreVioTabControl()
        {
            // Keys the default style to this type, so the theme must supply a style for
            // SolreVioTabControl or the control gets no template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SolreVioTabControl),
                        new FrameworkPropertyMetadata(typeof(SolreVioTabControl)));
        }

        public SolreVioTabControl()
        {
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }
    }
}
