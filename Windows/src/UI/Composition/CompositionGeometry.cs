/*
 * Wraps a native object reference behind ICompositionGeometry and serves as the base of the
 * geometry wrappers. The constructor that takes an object reference queries it for the interface
 * and prepares lazily built wrappers. GetInterface lets COM queries on this managed object reach
 * the native object, except for IInspectable and overridable interfaces.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public partial class CompositionGeometry : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// protected internal lets subclasses and this assembly create the wrapper from an existing
        /// reference; the base is still built through its DerivedComposed path.
        /// </summary>
        protected internal CompositionGeometry(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner holds the result of querying objRef for the IID of ICompositionGeometry's
            // helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionGeometry))));
            // Nothing is wrapped until _defaultLazy is first read.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionGeometry>(() => (global::Windows.UI.Composition.ICompositionGeometry)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionGeometry), _inner));
            // Starts empty because no secondary interfaces are listed here.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Declining these lets the runtime answer IInspectable and overridable interfaces
            // itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs fails with a negative HRESULT when the native object does not implement iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // ppv receives its own reference, which outlives nativeInterfacePtr's disposal.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
