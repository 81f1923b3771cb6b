/*
 * Wraps a native path icon. The icon is either created through its activation factory, with this
 * passed as outer object for managed subclasses, or adopted from an existing native reference.
 * Both constructors end with _inner set, a lazy default IPathIcon wrapper, and an empty
 * _lazyInterfaces table. GetInterface then forwards COM queries to the native object, except those
 * the runtime answers itself.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class PathIcon : global::Windows.UI.Xaml.Controls.IconElement,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public PathIcon() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for a managed subclass. In that case this is given to the factory as the
            // outer object; otherwise the factory receives null.
            bool isDerived = GetType() != typeof(PathIcon);
            object __this = isDerived ? this : null;
            // Returns the new native icon and an inner interface pointer that must be released
            // below.
            var __retval = _IPathIconFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Sets _inner according to isDerived. The default lazy wrapper reads it only on
                // first use.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, __retval, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IPathIcon>(() => (global::Windows.UI.Xaml.Controls.IPathIcon)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPathIcon), _inner));

                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>();
            }
            finally
            {
                // In a finally block so the inner pointer is released even if initialization
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal PathIcon(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native icon by querying objRef for the IPathIcon IID, which is
            // taken from the interface's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IPathIcon))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IPathIcon>(() => (global::Windows.UI.Xaml.Controls.IPathIcon)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPathIcon), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>();
        }

        /// <summary>
        /// IInspectable and overridable IDs return NotHandled. Other IDs are queried on the native
        /// object and returned through ppv when supported.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if(IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
