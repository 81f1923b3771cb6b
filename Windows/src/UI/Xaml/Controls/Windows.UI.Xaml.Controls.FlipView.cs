/*
 * Projects a native FlipView selector into .NET, which also exposes IFlipView2. The public
 * constructor creates a native object through a factory and composes it with this instance when a
 * subclass is being built. The protected internal constructor wraps an existing reference. The
 * DerivedComposed constructor assigns no _inner and relies on NativeObject. Each path sets a lazy
 * default view and a lazy IFlipView2 view. GetInterface forwards interface queries to the native
 * object.
 */
#pragma warning disable 0109

#pragma warning disable 1591

namespace Windows.UI.Xaml.Controls
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public partial class FlipView : global::Windows.UI.Xaml.Controls.Primitives.Selector, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native FlipView. The base receives DerivedComposed.Instance, so the base
        /// does not build its own native instance.
        /// </summary>
        public FlipView() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type with FlipView. For example, new FlipView() gives false and
            // a subclass gives true, and only the true case passes this to the factory as the
            // outer object.
            var doCreate = GetType() != typeof(global::Windows.UI.Xaml.Controls.FlipView);
            // The factory returns the default-interface pointer and, through inner, a reference
            // that the finally block releases.
            global::System.IntPtr ptr = _IFlipViewFactory.Instance.CreateInstance(doCreate ? this : null, out var inner);
            try
            {
                // Init combines doCreate, ptr and inner into _inner. The lazy views that follow
                // capture _inner, so this line must run first.
                global::WinRT.ComWrappersHelper.Init(doCreate, this, ptr, inner, out _inner);
                _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IFlipView>(() => (global::Windows.UI.Xaml.Controls.IFlipView)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlipView), _inner));
                // IFlipView2 is the only extra interface registered. Its view uses _inner, or
                // NativeObject if _inner is null when the view is first built.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(global::Windows.UI.Xaml.Controls.IFlipView2), new global::System.Lazy<Windows.UI.Xaml.Controls.IFlipView2>(() => (global::Windows.UI.Xaml.Controls.IFlipView2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlipView2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
            }
            finally
            {
                // inner is released whether construction completes or throws between the factory
                // call and this point.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Wraps an existing native FlipView reference instead of calling the factory.
        /// </summary>
        protected internal  FlipView(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID derived from the helper type of IFlipView. Both views and
            // GetInterface depend on this _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFlipView))));
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IFlipView>(() => (global::Windows.UI.Xaml.Controls.IFlipView)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlipView), _inner));
            // Registers the same lazy IFlipView2 view as the public constructor, so each path
            // exposes that interface the same way.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(global::Windows.UI.Xaml.Controls.IFlipView2), new global::System.Lazy<Windows.UI.Xaml.Controls.IFlipView2>(() => (global::Windows.UI.Xaml.Controls.IFlipView2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlipView2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }
        /// <summary>
        /// Forwards the DerivedComposed token to the base constructor and sets no _inner in its
        /// body, so the views here are built to use NativeObject.
        /// </summary>
        protected  FlipView(global::WinRT.DerivedComposed _) : base(_)
        {
            // With no _inner assigned here, the default view wraps NativeObject in an
            // IInspectable.
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IFlipView>(() => (global::Windows.UI.Xaml.Controls.IFlipView)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            // The ?? fallback is what makes IFlipView2 usable on this path: a null _inner sends
            // the view to NativeObject.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(global::Windows.UI.Xaml.Controls.IFlipView2), new global::System.Lazy<Windows.UI.Xaml.Controls.IFlipView2>(() => (global::Windows.UI.Xaml.Controls.IFlipView2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlipView2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }

        /// <summary>
        /// Forwards native interface queries, clearing ppv first so each NotHandled exit returns a
        /// zero pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are declined here and left to the default
            // handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A TryAs code of zero or more means the native FlipView supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is taken with GetRef before the using block disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
