/*
 * Wraps a native GridViewItem for managed code, either by creating one through its factory or by
 * adopting an existing reference. When a subclass is constructed, the new native object is
 * aggregated with the managed instance as its outer object. Only the default interface wrapper is
 * set up, lazily, and GetInterface forwards native queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
#pragma warning disable 0169
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
#pragma warning restore 0169
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class GridViewItem : global::Windows.UI.Xaml.Controls.Primitives.SelectorItem, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new <see cref="GridViewItem"/>
        /// </summary>
        public GridViewItem() : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new GridViewItem() gives false, and a subclass gives true, which makes
            // this instance the aggregate's outer object.
            bool hasInner = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.GridViewItem);
            var newThis = hasInner ? this : default;
            // The out parameter returns an inner pointer that this constructor owns and releases
            // below.
            var _baseInspectable = _IGridViewItemFactory.Instance.CreateInstance(newThis, out var __innerInspectable);
            try
            {
                // Attaches the pointers as hasInner dictates and sets _inner before any lazy
                // wrapper can read it.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, _baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new global::System.Lazy<IGridViewItem>(() => (IGridViewItem)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGridViewItem), _inner));
                // Left empty because no further interfaces are registered for this class.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // Releases the factory's out pointer on both the success path and the exception
                // path.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
            }
        }

        /// <summary>
        /// Creates a projection for an existing ABI <see cref="GridViewItem"/> object reference.
        /// </summary>
        /// <param name="objRef">A reference to an existing ABI object.</param>
        protected internal GridViewItem(global::WinRT.IObjectReference objRef) : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the supplied reference for IGridViewItem's interface ID and keeps the
            // result, without creating a native object.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IGridViewItem))));
            _defaultLazy = new global::System.Lazy<IGridViewItem>(() => (IGridViewItem)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGridViewItem), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are not forwarded and keep the runtime's
            // default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs means the native object supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Copies out a pointer with its own reference before the using block releases
                    // objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
