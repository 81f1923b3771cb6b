/*
 * Wraps a native streetside experience built from a panorama and viewing angles. The public
 * constructor creates the native object through a factory and passes the resulting reference to
 * the internal constructor. That constructor sets _inner and the lazy wrappers. The public
 * constructor then registers this instance for the native pointer and initialises the wrapper
 * without aggregation. GetInterface forwards native interface queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class StreetsideExperience : MapCustomExperience, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// A constructor initializer cannot contain statements, so the factory work runs in a
        /// lambda invoked on the spot. Its result becomes the argument to the internal
        /// IObjectReference constructor.
        /// </summary>
        public StreetsideExperience(global::Windows.UI.Xaml.Controls.Maps.StreetsidePanorama panorama, double headingInDegrees, double pitchInDegrees, double fieldOfViewInDegrees) : this(new System.Func<WinRT.IObjectReference>(() =>
        {
            // The four values go unchanged to the native factory, which returns a raw ABI pointer.
            // Any angle range rules are enforced on the native side, not here.
            var __retval = global::Windows.UI.Xaml.Controls.Maps.StreetsideExperience._IStreetsideExperienceFactory.Instance.CreateInstanceWithPanoramaHeadingPitchAndFieldOfView(panorama, headingInDegrees, pitchInDegrees, fieldOfViewInDegrees);
            try
            {
                // Wraps the raw pointer in an object reference that the internal constructor can
                // consume.
                return WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                // DisposeAbi runs even if wrapping throws, releasing the raw pointer's reference
                // so only the wrapped reference remains.
                WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        })())
        {
            // This runs after the internal constructor has set _inner, so ThisPtr is available to
            // tie this managed instance to the native pointer.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // The false argument marks this wrapper as not aggregated, which matches creating the
            // native object without an outer object.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        internal StreetsideExperience(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // As narrows objRef to IStreetsideExperience using the helper type's interface ID, and
            // the result is stored as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Controls.Maps.IStreetsideExperience).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IStreetsideExperience>(() => (global::Windows.UI.Xaml.Controls.Maps.IStreetsideExperience)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IStreetsideExperience), _inner));
            // The map is empty, so no secondary interfaces are registered for lazy wrapping.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // NotHandled leaves IInspectable and overridable IDs to the runtime.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs means the native object supports the interface.
            // The using block then releases the temporary reference after GetRef has produced the
            // caller's pointer.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                }
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
