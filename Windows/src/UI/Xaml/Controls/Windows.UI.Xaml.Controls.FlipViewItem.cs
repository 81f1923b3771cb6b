/*
 * Projects a native FlipView item container into .NET. The public constructor asks a factory for a
 * new native item, passing this as the outer object when a subclass is being built. The protected
 * internal constructor wraps an existing reference. Both set _inner and a lazy default view, and
 * register no extra interfaces. GetInterface answers interface queries from the native object.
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
    public partial class FlipViewItem : global::Windows.UI.Xaml.Controls.Primitives.SelectorItem, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native FlipViewItem. The base gets DerivedComposed.Instance, so only this
        /// factory call creates the native object.
        /// </summary>
        public FlipViewItem() : base(global::WinRT.DerivedComposed.Instance)
        {
            // doCreate is true only for subclasses. new FlipViewItem() gives false, so the factory
            // receives null instead of this.
            var doCreate = GetType() != typeof(global::Windows.UI.Xaml.Controls.FlipViewItem);
            // Besides the default pointer, the factory fills inner with a reference that is
            // released in the finally block.
            global::System.IntPtr ptr = _IFlipViewItemFactory.Instance.CreateInstance(doCreate ? this : null, out var inner);
            try
            {
                // Init produces _inner from the two pointers according to doCreate. The lazy
                // default view depends on it.
                global::WinRT.ComWrappersHelper.Init(doCreate, this, ptr, inner, out _inner);
                _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IFlipViewItem>(() => (global::Windows.UI.Xaml.Controls.IFlipViewItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlipViewItem), _inner));
                // An empty map: this class registers no extra interface views.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The reference in inner is released on both normal and exceptional exits.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Wraps an already existing native item instead of creating one.
        /// </summary>
        protected internal  FlipViewItem(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID derived from the helper type of IFlipViewItem, and stores
            // the result as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFlipViewItem))));
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IFlipViewItem>(() => (global::Windows.UI.Xaml.Controls.IFlipViewItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlipViewItem), _inner));
            // An empty map, as in the public constructor, so neither path exposes an extra
            // interface view.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Serves native interface queries. ppv starts at zero, so NotHandled results carry no
        /// pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are left to the default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative TryAs code means the interface exists, and GetRef then supplies the
            // pointer before objRef is disposed.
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
