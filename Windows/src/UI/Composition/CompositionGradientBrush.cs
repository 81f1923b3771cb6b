/*
 * Wraps a native object reference behind ICompositionGradientBrush and also exposes
 * ICompositionGradientBrush2 through a lazily built secondary wrapper. The constructor taking a
 * reference queries it for the default interface. The protected constructor serves managed
 * subclasses: it never sets _inner, so its wrappers draw on NativeObject instead. GetInterface
 * forwards COM queries on the wrapper to NativeObject.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class CompositionGradientBrush : global::Windows.UI.Composition.CompositionBrush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Used when an existing native reference is wrapped; the base is built through its
        /// DerivedComposed constructor.
        /// </summary>
        protected internal CompositionGradientBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner is the reference obtained by querying objRef for the IID of
            // ICompositionGradientBrush's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.ICompositionGradientBrush))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionGradientBrush>(() => (global::Windows.UI.Composition.ICompositionGradientBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionGradientBrush), _inner));
            // Each Type key maps to a Lazy wrapper; the lambda uses _inner when it is set and
            // falls back to NativeObject when _inner is null.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object> { { typeof(global::Windows.UI.Composition.ICompositionGradientBrush2), new System.Lazy<global::Windows.UI.Composition.ICompositionGradientBrush2>(() => (global::Windows.UI.Composition.ICompositionGradientBrush2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionGradientBrush2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Runs when a subclass passes DerivedComposed, as the linear gradient brush wrapper does;
        /// no reference is given, so _inner is not assigned here.
        /// </summary>
        protected CompositionGradientBrush(global::WinRT.DerivedComposed derived) : base(derived)
        {
            // With no _inner here, the default interface is reached by wrapping NativeObject as an
            // IInspectable instead of a SingleInterfaceOptimizedObject.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Composition.ICompositionGradientBrush>(() => (global::Windows.UI.Composition.ICompositionGradientBrush)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            // Because this constructor leaves _inner unassigned, the ?? in the lambda is what
            // routes ICompositionGradientBrush2 to NativeObject.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object> { { typeof(global::Windows.UI.Composition.ICompositionGradientBrush2), new System.Lazy<global::Windows.UI.Composition.ICompositionGradientBrush2>(() => (global::Windows.UI.Composition.ICompositionGradientBrush2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionGradientBrush2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are left to the runtime's default lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the native object refuses iid, and ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterfacePtr) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (nativeInterfacePtr)
            {
                // GetRef takes a reference for ppv before nativeInterfacePtr is disposed.
                ppv = nativeInterfacePtr.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
