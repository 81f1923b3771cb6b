/*
 * Sets up the shared Windows Runtime activation factory for SplineDoubleKeyFrame once per type,
 * and gives a typed default-interface view over the wrapped native object.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    /// <summary>
    /// Static initialization of the activation factory for SplineDoubleKeyFrame.
    /// </summary>
    public sealed partial class SplineDoubleKeyFrame
    {
        static SplineDoubleKeyFrame()
        {
            // The static As<I>() method reads this factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.SplineDoubleKeyFrame");
        }
        
        /// <summary>
        /// Wraps _inner, so it needs the object-reference constructor to have set _inner first.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISplineDoubleKeyFrame CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.Animation.ISplineDoubleKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISplineDoubleKeyFrame), _inner);
    }
}
