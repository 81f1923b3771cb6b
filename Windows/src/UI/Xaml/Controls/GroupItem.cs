/*
 * Wraps a native GroupItem for managed code, either by creating one through its factory or by
 * adopting an existing reference. When a subclass is constructed, the new native object is
 * aggregated under the managed instance. The lazy table holds no extra interfaces, so only the
 * default wrapper is built, on first use. GetInterface forwards native queries to the wrapped
 * object.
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
    public partial class GroupItem : global::Windows.UI.Xaml.Controls.ContentControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new <see cref="GroupItem"/>
        /// </summary>
        public GroupItem() : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new GroupItem() gives false, while a subclass gives true and becomes
            // the outer object.
            bool hasInner = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.GroupItem);
            var newThis = hasInner ? this : default;
            // The factory returns the base inspectable, and its out parameter yields an inner
            // pointer that must be released.
            var _baseInspectable = _IGroupItemFactory.Instance.CreateInstance(newThis, out var __innerInspectable);
            try
            {
                // Sets _inner from the attached pointers, and the default wrapper's lambda reads
                // _inner when first invoked.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, _baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new global::System.Lazy<IGroupItem>(() => (IGroupItem)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGroupItem), _inner));
                // Left empty because no additional interfaces are registered.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // Runs whether or not Init throws, releasing the factory's out pointer.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
            }
        }

        /// <summary>
        /// Creates a projection for an existing ABI <see cref="GroupItem"/> object reference.
        /// </summary>
        /// <param name="objRef">A reference to an existing ABI object.</param>
        protected internal GroupItem(global::WinRT.IObjectReference objRef) : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native object by querying it for IGroupItem's interface ID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IGroupItem))));
            _defaultLazy = new global::System.Lazy<IGroupItem>(() => (IGroupItem)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGroupItem), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable go back to the runtime untouched.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference that GetRef adds, and objRef's own reference
                    // is released on dispose.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
