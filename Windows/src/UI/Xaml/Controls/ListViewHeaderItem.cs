/*
 * Wraps a native list-view header item so managed code can create it, derive from it and pass it
 * around as a XAML control. The public constructor has the native factory build a new object, with
 * a managed subclass as the outer object when there is one. The object-reference constructor
 * adopts a native object that already exists. Both constructors then set up a lazily built
 * default-interface wrapper and an empty table of extra interfaces. GetInterface answers native
 * interface queries by forwarding them to the wrapped object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ListViewHeaderItem : ListViewBaseHeaderItem, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of <see cref="global::Windows.UI.Xaml.Controls.ListViewHeaderItem"/>.
        /// </summary>
        public ListViewHeaderItem() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for a managed subclass. If a class derives from ListViewHeaderItem,
            // GetType() returns that subclass, and this instance becomes the outer object of the
            // native one.
            bool isAggregation = GetType() != typeof(ListViewHeaderItem);
            object baseInspectable = isAggregation ? this : null;
            // With a null outer the factory builds a standalone object. The out parameter inner
            // receives a raw pointer that this constructor owns until the finally block.
            nint composed = _IListViewHeaderItemFactory.Instance.CreateInstance(baseInspectable, out nint inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                // Lazy defers building the wrapper until the default interface is first used, and
                // the lambda reads whatever _inner holds at that time.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewHeaderItem>(() => (global::Windows.UI.Xaml.Controls.IListViewHeaderItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewHeaderItem), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs on every path, including when Init throws, so the raw pointer from
                // CreateInstance is released once and never leaked.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.ListViewHeaderItem"/> from a native pointer.
        /// </summary>
        /// <param name="objRef">The reference to the native object.</param>
        protected internal ListViewHeaderItem(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the default interface's IID, so that _inner holds that interface
            // rather than whichever interface objRef carried.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IListViewHeaderItem))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewHeaderItem>(() => (global::Windows.UI.Xaml.Controls.IListViewHeaderItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewHeaderItem), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Indicates whether a custom query for the specified interface returns an interface pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // NotHandled tells the runtime to go on with its own lookup, so overridable interfaces
            // and IInspectable are left to it; ppv stays zero on that path.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means success. S_OK (0) leads to Handled, while
            // E_NOINTERFACE, which is negative as a 32-bit value, falls through to NotHandled.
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
