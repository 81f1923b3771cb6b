/*
 * Wraps a native list-view item as a selectable XAML item, either newly created through its
 * factory or adopted from an existing native reference. When a managed subclass is created, the
 * new native object is built with that subclass instance as its outer object. Each constructor
 * stores the native reference in _inner, builds the default-interface wrapper lazily over it and
 * starts an empty table of extra interfaces. Interface queries from native code are handed on to
 * the wrapped object, except IInspectable and overridable interfaces.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ListViewItem : global::Windows.UI.Xaml.Controls.Primitives.SelectorItem, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of <see cref="global::Windows.UI.Xaml.Controls.ListViewItem"/>.
        /// </summary>
        public ListViewItem() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type with ListViewItem itself. A plain new ListViewItem() gives
            // false and a null outer; any subclass gives true and passes this instance.
            bool isAggregation = GetType() != typeof(ListViewItem);
            object baseInspectable = isAggregation ? this : null;
            // Returns the composed object and also hands back a separate inner pointer that must
            // be released below.
            nint composed = _IListViewItemFactory.Instance.CreateInstance(baseInspectable, out nint inner);
            try
            {
                // Connects this managed instance to the native object and sets _inner, using
                // isAggregation to tell the two creation cases apart.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewItem>(() => (global::Windows.UI.Xaml.Controls.IListViewItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewItem), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The finally block drops the raw inner reference even when Init or the field
                // setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.ListViewItem"/> from a native pointer.
        /// </summary>
        /// <param name="objRef">The reference to the native object.</param>
        protected internal ListViewItem(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Asks objRef for the IID of the default interface, taken from its helper type, and
            // keeps that result as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IListViewItem))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewItem>(() => (global::Windows.UI.Xaml.Controls.IListViewItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewItem), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Indicates whether a custom query for the specified interface returns an interface pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Both checks return NotHandled with ppv at zero, so the runtime answers these IIDs
            // itself instead of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs reports success with a non-negative HRESULT. On failure, for example with
            // E_NOINTERFACE, no pointer is handed out and the method returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own pointer, while the using block disposes the
                    // temporary objRef on the way out.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
