/*
 * Wraps a native object reference behind ICompositionGraphicsDevice and registers
 * ICompositionGraphicsDevice2 and ICompositionGraphicsDevice3 as secondary interfaces. The
 * constructor queries the reference for the default interface; each wrapper object is created only
 * when first requested. GetInterface routes COM queries on this managed object to NativeObject,
 * declining IInspectable and overridable interfaces.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CompositionGraphicsDevice : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base is built through DerivedComposed, after which this constructor sets the wrapper
        /// fields from objRef.
        /// </summary>
        internal CompositionGraphicsDevice(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef.As uses the IID of ICompositionGraphicsDevice's helper type; the result is
            // stored as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionGraphicsDevice))));
            // The default-interface wrapper over _inner is deferred until _defaultLazy is first
            // read.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionGraphicsDevice>(() => (global::Windows.UI.Composition.ICompositionGraphicsDevice)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionGraphicsDevice), _inner));
            // The map has two entries, keyed by the Type of each later interface; each value is a
            // Lazy over _inner, with NativeObject used if _inner is null.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object> { { typeof(global::Windows.UI.Composition.ICompositionGraphicsDevice2), new System.Lazy<global::Windows.UI.Composition.ICompositionGraphicsDevice2>(() => (global::Windows.UI.Composition.ICompositionGraphicsDevice2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionGraphicsDevice2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Composition.ICompositionGraphicsDevice3), new System.Lazy<global::Windows.UI.Composition.ICompositionGraphicsDevice3>(() => (global::Windows.UI.Composition.ICompositionGraphicsDevice3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionGraphicsDevice3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Declined so the runtime handles IInspectable and overridable interfaces itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns a negative HRESULT when iid is unavailable on the native object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // GetRef hands ppv its own reference, so it stays valid after nativeInterfacePtr
                // is disposed.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
