/*
 * Wraps a native object reference behind ICompositionEllipseGeometry for managed callers. The
 * internal constructor queries the reference for that interface and sets up lazily created
 * wrappers. GetInterface then forwards COM queries made on this wrapper to the native object, so
 * native callers see the underlying object's interfaces.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class CompositionEllipseGeometry : global::Windows.UI.Composition.CompositionGeometry, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base is built through its DerivedComposed constructor, and this constructor then
        /// fills _inner, _defaultLazy and _lazyInterfaces itself.
        /// </summary>
        internal CompositionEllipseGeometry(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef.As queries the native object for the IID derived from the interface's helper
            // type, and _inner keeps that reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionEllipseGeometry))));
            // The SingleInterfaceOptimizedObject over _inner is created on first access, not here,
            // so unused wrappers cost nothing.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionEllipseGeometry>(() => (global::Windows.UI.Composition.ICompositionEllipseGeometry)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionEllipseGeometry), _inner));
            // No secondary interfaces are registered for this class, so the map starts empty.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces return NotHandled so the runtime resolves
            // them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative result from TryAs means iid is not supported natively; ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // The pointer is taken with its own reference before nativeInterfacePtr is
                // disposed at the end of the block.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
