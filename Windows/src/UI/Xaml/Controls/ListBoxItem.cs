/*
 * Wraps the native ListBoxItem control, either by creating a new native instance through its
 * factory or by adopting an existing object reference. Both constructors set _inner and a lazy
 * default IListBoxItem wrapper. Both leave _lazyInterfaces empty, so no extra interface wrappers
 * are prepared. GetInterface forwards QueryInterface requests to the native object, except for
 * IInspectable and any interface that IsOverridableInterface accepts.
 */
namespace Windows.UI.Xaml.Controls
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.ProjectedRuntimeClass(nameof(_default))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public partial class ListBoxItem : Windows.UI.Xaml.Controls.Primitives.SelectorItem, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxItem"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListBoxItem
        /// </remarks>
        public ListBoxItem() : base(WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type with ListBoxItem; a derived item class makes this true and
            // is then passed to the factory as the outer object.
            bool hasInnerSet = GetType() != typeof(ListBoxItem);
            var comp = hasInnerSet ? this : null;

            var ptr = _IListBoxItemFactory.Instance.CreateInstance(comp, out var inner);
            try
            {
                // Init sets _inner from ptr and inner; the lazy default wrapper below reads _inner
                // only when it is first forced.
                WinRT.ComWrappersHelper.Init(hasInnerSet, this, ptr, inner, out _inner);
                _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListBoxItem)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListBoxItem), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // Releasing inner in finally drops the constructor's reference on both the normal
                // path and the exception path.
                System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxItem"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListBoxItem
        /// </remarks>
        protected internal ListBoxItem(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Used when a native ListBoxItem already exists: the reference is queried for the
            // IListBoxItem IID and kept as _inner.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IListBoxItem))));
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListBoxItem)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListBoxItem), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if ((IsOverridableInterface(iid)) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns a negative HRESULT when the native object does not support iid; the
            // method then reports NotHandled, with ppv still zero.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                ppv = objRef.GetRef();
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
