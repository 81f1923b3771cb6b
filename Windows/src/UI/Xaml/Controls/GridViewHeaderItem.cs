/*
 * Wraps a native GridViewHeaderItem for managed code. The public constructor creates the native
 * object through a factory, aggregating it under any subclass. The other constructor adopts an
 * existing reference. Both lazily build only the default interface wrapper, and GetInterface
 * forwards native queries to the wrapped object.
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
    public partial class GridViewHeaderItem : global::Windows.UI.Xaml.Controls.ListViewBaseHeaderItem, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new <see cref="GridViewHeaderItem"/>
        /// </summary>
        public GridViewHeaderItem() : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new GridViewHeaderItem() gives false, while a subclass gives true and
            // passes itself as the outer object.
            bool hasInner = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.GridViewHeaderItem);
            var newThis = hasInner ? this : default;
            // The factory returns the base inspectable directly and an inner pointer through the
            // out parameter.
            var _baseInspectable = _IGridViewHeaderItemFactory.Instance.CreateInstance(newThis, out var __innerInspectable);
            try
            {
                // Stores the attached reference in _inner, which the default wrapper's lambda
                // depends on.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, _baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new global::System.Lazy<IGridViewHeaderItem>(() => (IGridViewHeaderItem)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGridViewHeaderItem), _inner));
                // Left empty because no extra interfaces are registered for this class.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // Skips the release when the factory returned no inner pointer, so Release is
                // called only on a real pointer.
                if (__innerInspectable != global::System.IntPtr.Zero)
                {
                    global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
                }
            }
        }

        /// <summary>
        /// Creates a projection for an existing ABI <see cref="GridViewHeaderItem"/> object reference.
        /// </summary>
        /// <param name="objRef">A reference to an existing ABI object.</param>
        protected internal GridViewHeaderItem(global::WinRT.IObjectReference objRef) : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // Wraps an already existing native object by querying it for IGridViewHeaderItem's
            // interface ID. Nothing new is created.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IGridViewHeaderItem))));
            _defaultLazy = new global::System.Lazy<IGridViewHeaderItem>(() => (IGridViewHeaderItem)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGridViewHeaderItem), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable fall through to default handling and are not
            // forwarded.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT from TryAs on the native object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The returned pointer carries its own reference for the caller, and disposing
                    // objRef releases the wrapper's reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
