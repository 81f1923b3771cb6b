/*
 * Projects the native FrameworkElement into .NET as a composable class derived from UIElement.
 * Three constructors cover how an instance comes to exist: a subclass activating a new native
 * object through the factory, wrapping an existing object reference, or a further derived type
 * passing the DerivedComposed marker. Each constructor fills _defaultLazy and the _lazyInterfaces
 * table, whose wrappers are built only on first use and read _inner, falling back to NativeObject
 * when _inner is null. GetInterface then forwards COM queries to the native object.
 */
#pragma warning disable 0108 // new keyword hiding

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FrameworkElement : global::Windows.UI.Xaml.UIElement, global::Windows.UI.Xaml.IFrameworkElementOverrides, global::Windows.UI.Xaml.IFrameworkElementOverrides2, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Activates a new native object through the factory and binds it to this managed instance;
        /// being protected, it runs as part of a subclass's construction.
        /// </summary>
        protected FrameworkElement() : base(global::WinRT.DerivedComposed.Instance)
        {
            // When the runtime type is a subclass, this is passed as the outer object so the
            // native side is composed with the managed instance; for an exact FrameworkElement the
            // outer is null.
            var __this = GetType() != typeof(FrameworkElement) ? this : null;
            // CreateInstance returns the base interface and hands back the inner object pointer
            // through the out parameter; Init needs both.
            var __baseInterface = _IFrameworkElementFactory.Instance.CreateInstance(__this, out var inner);
            try
            {
                // The first argument repeats the subclass test used for __this. Init assigns
                // _inner, which the default wrapper below reads, so it must run first.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(FrameworkElement), this, __baseInterface, inner, out _inner);
                // The default interface wrapper is built from _inner alone and only when first
                // requested.
                _defaultLazy = new global::System.Lazy<IFrameworkElement>(() => (IFrameworkElement)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement), _inner));
                // Eight more interfaces are registered as Lazy entries keyed by their type, so
                // each wrapper is created at most once and only on demand. The _inner ??
                // NativeObject fallback matters mainly for the marker constructor, which leaves
                // _inner unassigned.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>{{ typeof(IFrameworkElement2), new global::System.Lazy<IFrameworkElement2>(() => (IFrameworkElement2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement3), new global::System.Lazy<IFrameworkElement3>(() => (IFrameworkElement3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement4), new global::System.Lazy<IFrameworkElement4>(() => (IFrameworkElement4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement6), new global::System.Lazy<IFrameworkElement6>(() => (IFrameworkElement6)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement6), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement7), new global::System.Lazy<IFrameworkElement7>(() => (IFrameworkElement7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement7), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementProtected7), new global::System.Lazy<IFrameworkElementProtected7>(() => (IFrameworkElementProtected7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementProtected7), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementOverrides), new global::System.Lazy<IFrameworkElementOverrides>(() => (IFrameworkElementOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementOverrides2), new global::System.Lazy<IFrameworkElementOverrides2>(() => (IFrameworkElementOverrides2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementOverrides2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }};
            }
            finally
            {
                // Runs whether Init succeeds or throws, releasing the reference held through the
                // local inner pointer so the count is not left raised on either path.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Wraps an existing native reference instead of activating a new one: objRef.As queries it
        /// for the interface id computed from IFrameworkElement's helper type, and the result
        /// becomes _inner.
        /// </summary>
        protected internal FrameworkElement(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.IFrameworkElement).GetHelperType()));
            // No factory call or raw pointer is involved here, so this constructor has no
            // try/finally and no Release, unlike the activating one.
            _defaultLazy = new global::System.Lazy<IFrameworkElement>(() => (IFrameworkElement)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement), _inner));
            // Builds the same eight-entry lazy table as the activating constructor; here _inner is
            // already set, so the fallback is not reached.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>{{ typeof(IFrameworkElement2), new global::System.Lazy<IFrameworkElement2>(() => (IFrameworkElement2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement3), new global::System.Lazy<IFrameworkElement3>(() => (IFrameworkElement3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement4), new global::System.Lazy<IFrameworkElement4>(() => (IFrameworkElement4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement6), new global::System.Lazy<IFrameworkElement6>(() => (IFrameworkElement6)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement6), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement7), new global::System.Lazy<IFrameworkElement7>(() => (IFrameworkElement7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement7), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementProtected7), new global::System.Lazy<IFrameworkElementProtected7>(() => (IFrameworkElementProtected7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementProtected7), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementOverrides), new global::System.Lazy<IFrameworkElementOverrides>(() => (IFrameworkElementOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementOverrides2), new global::System.Lazy<IFrameworkElementOverrides2>(() => (IFrameworkElementOverrides2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementOverrides2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }};
        }

        /// <summary>
        /// Used by further derived projected types that pass the DerivedComposed marker. It
        /// forwards the marker to UIElement and assigns no _inner, so its wrappers reach the native
        /// object through NativeObject.
        /// </summary>
        protected FrameworkElement(global::WinRT.DerivedComposed _) : base(_)
        {
            // With no _inner available, the default interface is a plain IInspectable wrapper
            // around NativeObject, created on first use.
            _defaultLazy = new global::System.Lazy<IFrameworkElement>(() => (IFrameworkElement)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            // In each entry, _inner ?? NativeObject resolves to NativeObject while _inner is still
            // null, as this constructor leaves it.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>{{ typeof(IFrameworkElement2), new global::System.Lazy<IFrameworkElement2>(() => (IFrameworkElement2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement3), new global::System.Lazy<IFrameworkElement3>(() => (IFrameworkElement3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement4), new global::System.Lazy<IFrameworkElement4>(() => (IFrameworkElement4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement6), new global::System.Lazy<IFrameworkElement6>(() => (IFrameworkElement6)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement6), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElement7), new global::System.Lazy<IFrameworkElement7>(() => (IFrameworkElement7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElement7), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementProtected7), new global::System.Lazy<IFrameworkElementProtected7>(() => (IFrameworkElementProtected7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementProtected7), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementOverrides), new global::System.Lazy<IFrameworkElementOverrides>(() => (IFrameworkElementOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },{ typeof(IFrameworkElementOverrides2), new global::System.Lazy<IFrameworkElementOverrides2>(() => (IFrameworkElementOverrides2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkElementOverrides2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }};
        }
        /// <summary>
        /// Queries arriving on a FrameworkElement or any subclass land here; the two NotHandled
        /// exits keep the runtime's default handling in charge.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // For any other id, a successful QueryInterface on the native object hands its pointer
            // back as Handled; a failing HRESULT leaves ppv at zero and returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
