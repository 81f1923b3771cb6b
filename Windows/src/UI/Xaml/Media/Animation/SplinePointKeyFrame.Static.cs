/*
 * Sets up the shared Windows Runtime activation factory for SplinePointKeyFrame once per type, and
 * gives a typed default-interface view over the wrapped native object.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    /// <summary>
    /// Static initialization of the activation factory for SplinePointKeyFrame.
    /// </summary>
    public sealed partial class SplinePointKeyFrame
    {
        static SplinePointKeyFrame()
        {
            // The static As<I>() method reads this factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame");
        }
        
        /// <summary>
        /// Wraps _inner, so it needs the object-reference constructor to have set _inner first.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame), _inner);
    }
}
