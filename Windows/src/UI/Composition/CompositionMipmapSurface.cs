/*
 * Wraps a native object reference behind ICompositionMipmapSurface and also implements
 * ICompositionSurface, which is served through a lazily built secondary wrapper. The internal
 * constructor queries the reference for the default interface and stores it in _inner.
 * GetInterface forwards COM queries on this managed object to NativeObject, leaving IInspectable
 * and overridable interfaces to the runtime.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class CompositionMipmapSurface : global::Windows.UI.Composition.CompositionObject, global::Windows.UI.Composition.ICompositionSurface, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The CompositionObject base is built via DerivedComposed, and this body then sets up the
        /// wrapper fields from objRef.
        /// </summary>
        internal CompositionMipmapSurface(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner is the reference returned when objRef is queried with the IID of
            // ICompositionMipmapSurface's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionMipmapSurface))));
            // The default wrapper is created from _inner on first access.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionMipmapSurface>(() => (global::Windows.UI.Composition.ICompositionMipmapSurface)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionMipmapSurface), _inner));
            // ICompositionSurface is keyed by its Type; its wrapper is built lazily over _inner,
            // falling back to NativeObject if _inner is null.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object> { { typeof(global::Windows.UI.Composition.ICompositionSurface), new System.Lazy<global::Windows.UI.Composition.ICompositionSurface>(() => (global::Windows.UI.Composition.ICompositionSurface)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionSurface), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Declining IInspectable and overridable interfaces leaves them to the runtime's
            // default lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object refused iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // GetRef takes a reference for ppv before nativeInterfacePtr is released by the
                // using block.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
