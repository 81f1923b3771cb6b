/*
 * Wraps a native object reference behind ICompositionLineGeometry. The internal constructor
 * queries the reference for that interface and defers creating the wrapper object. GetInterface
 * answers COM queries on the managed wrapper by passing them to NativeObject, declining
 * IInspectable and interfaces that IsOverridableInterface accepts.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class CompositionLineGeometry : global::Windows.UI.Composition.CompositionGeometry, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Calls the CompositionGeometry base through its DerivedComposed constructor, then sets
        /// this wrapper's fields from objRef.
        /// </summary>
        internal CompositionLineGeometry(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner is the result of querying objRef for the IID of ICompositionLineGeometry's
            // helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionLineGeometry))));
            // The SingleInterfaceOptimizedObject is created from _inner on first access rather
            // than during construction.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionLineGeometry>(() => (global::Windows.UI.Composition.ICompositionLineGeometry)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionLineGeometry), _inner));
            // No secondary interfaces are listed, so the map is empty.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv starts at zero so every NotHandled return leaves it empty.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns a negative HRESULT when the native object lacks iid, and the query is
            // then declined.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // The reference held by ppv is separate from nativeInterfacePtr's, which is
                // released on dispose.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
