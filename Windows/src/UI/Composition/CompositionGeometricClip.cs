/*
 * Wraps a native object reference behind ICompositionGeometricClip. Construction queries the
 * incoming reference for that interface and defers building the default wrapper until first use.
 * GetInterface answers COM queries on the managed wrapper by asking NativeObject, and declines
 * IInspectable and overridable interfaces so the runtime handles those.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public sealed partial class CompositionGeometricClip : global::Windows.UI.Composition.CompositionClip, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Calls the CompositionClip base with DerivedComposed.Instance, then sets up this class's
        /// own interface fields from objRef.
        /// </summary>
        internal CompositionGeometricClip(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID passed to As comes from the helper type of ICompositionGeometricClip; the
            // resulting reference becomes _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionGeometricClip))));
            // Lazy defers building the default-interface wrapper over _inner until something first
            // reads _defaultLazy.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionGeometricClip>(() => (global::Windows.UI.Composition.ICompositionGeometricClip)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionGeometricClip), _inner));
            // An empty map: this class adds no secondary interfaces.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zeroed first so every declining path leaves ppv empty.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any negative HRESULT from TryAs means the native object lacks iid, so the query is
            // declined.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // GetRef gives ppv its own reference, so disposing nativeInterfacePtr does not
                // invalidate it.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
