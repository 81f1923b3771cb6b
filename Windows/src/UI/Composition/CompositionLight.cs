/*
 * Wraps a native object reference behind ICompositionLight and makes ICompositionLight2 and
 * ICompositionLight3 reachable through lazily built secondary wrappers. Of its two constructors,
 * one wraps an existing reference and stores it in _inner, while the protected one serves managed
 * subclasses and leaves _inner unset, so its wrappers reach the object through NativeObject.
 * GetInterface forwards COM queries on the managed wrapper to the native object.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public partial class CompositionLight : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing reference; protected internal opens it to subclasses as well as this
        /// assembly.
        /// </summary>
        protected internal CompositionLight(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The reference for the default interface comes from querying objRef with the IID of
            // ICompositionLight's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionLight))));
            // Built from _inner only when _defaultLazy is first read.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionLight>(() => (global::Windows.UI.Composition.ICompositionLight)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionLight), _inner));
            // Two secondary entries, keyed by Type; each lambda prefers _inner and falls back to
            // NativeObject if _inner is null.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object> { { typeof(global::Windows.UI.Composition.ICompositionLight2), new System.Lazy<global::Windows.UI.Composition.ICompositionLight2>(() => (global::Windows.UI.Composition.ICompositionLight2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionLight2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Composition.ICompositionLight3), new System.Lazy<global::Windows.UI.Composition.ICompositionLight3>(() => (global::Windows.UI.Composition.ICompositionLight3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionLight3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Subclass path: the caller passes DerivedComposed and no reference, so _inner stays
        /// unassigned in this constructor.
        /// </summary>
        protected CompositionLight(global::WinRT.DerivedComposed derived) : base(derived)
        {
            // Since _inner is not set here, the default interface is obtained by wrapping
            // NativeObject as an IInspectable.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionLight>(() => (global::Windows.UI.Composition.ICompositionLight)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            // The two entries match the other constructor's, and here the ?? fallback is what
            // sends them to NativeObject because _inner was never assigned.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object> { { typeof(global::Windows.UI.Composition.ICompositionLight2), new System.Lazy<global::Windows.UI.Composition.ICompositionLight2>(() => (global::Windows.UI.Composition.ICompositionLight2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionLight2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Composition.ICompositionLight3), new System.Lazy<global::Windows.UI.Composition.ICompositionLight3>(() => (global::Windows.UI.Composition.ICompositionLight3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionLight3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so a declined query leaves ppv zero.
            ppv = global::System.IntPtr.Zero;
            // Requests for IInspectable or for interfaces IsOverridableInterface accepts are left
            // to the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object does not expose iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // ppv gets its own reference before the using block disposes nativeInterfacePtr.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
