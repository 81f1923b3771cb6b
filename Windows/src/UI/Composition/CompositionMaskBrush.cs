/*
 * Wraps a native object reference behind ICompositionMaskBrush. The internal constructor queries
 * the reference for that interface and sets up a lazily built default wrapper. GetInterface lets
 * COM queries on this managed object reach NativeObject, except for IInspectable and interfaces
 * accepted by IsOverridableInterface.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class CompositionMaskBrush : global::Windows.UI.Composition.CompositionBrush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds the CompositionBrush base through DerivedComposed, then sets the wrapper fields
        /// from objRef.
        /// </summary>
        internal CompositionMaskBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID given to As comes from ICompositionMaskBrush's helper type; _inner stores
            // the reference returned.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionMaskBrush))));
            // Created from _inner only when _defaultLazy is first read.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionMaskBrush>(() => (global::Windows.UI.Composition.ICompositionMaskBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionMaskBrush), _inner));
            // No secondary interfaces are registered, leaving the map empty.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zeroed before any check so declined queries return an empty pointer.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs yields a negative HRESULT when the native object does not implement iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // ppv receives its own reference, so disposing nativeInterfacePtr leaves it valid.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
