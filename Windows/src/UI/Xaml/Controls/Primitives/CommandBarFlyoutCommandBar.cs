/*
 * Creates or wraps a native command bar used inside a command bar flyout, projected as a
 * CommandBar subclass. The public constructor requests a new native instance from
 * _ICommandBarFlyoutCommandBarFactory and passes this as the outer object only when a subclass is
 * being constructed. It then releases the extra inner pointer. The objRef constructor adopts an
 * existing reference instead. Both constructors leave _inner on ICommandBarFlyoutCommandBar with a
 * lazily created default wrapper, and GetInterface answers COM interface queries from the native
 * object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class CommandBarFlyoutCommandBar : global::Windows.UI.Xaml.Controls.CommandBar, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public CommandBarFlyoutCommandBar() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For a subclass such as class MyBar : CommandBarFlyoutCommandBar, GetType() is MyBar
            // and composed is true, while new CommandBarFlyoutCommandBar() gives false and a null
            // outer.
            bool composed = this.GetType() != typeof(CommandBarFlyoutCommandBar);
            var __this = composed ? this : null;
            var __baseInterface = _ICommandBarFlyoutCommandBarFactory.Instance.CreateInstance(__this, out var __innerInterface);
            // The try begins only after CreateInstance has returned, so the finally block releases
            // only a pointer that was actually handed back.
            try
            {
                global::WinRT.ComWrappersHelper.Init(composed, this, __baseInterface, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<ICommandBarFlyoutCommandBar>(() =>
                {
                    return (ICommandBarFlyoutCommandBar)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICommandBarFlyoutCommandBar), _inner);
                });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Marshal.Release drops one reference on __innerInterface, whether or not the
                // setup above throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal CommandBarFlyoutCommandBar(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ICommandBarFlyoutCommandBar).GetHelperType()));
            _defaultLazy = new global::System.Lazy<ICommandBarFlyoutCommandBar>(() =>
            {
                return (ICommandBarFlyoutCommandBar)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICommandBarFlyoutCommandBar), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared so that the NotHandled returns leave no stale value in ppv.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A non-negative HRESULT from TryAs means the native object supports iid, and its
            // pointer is handed back through ppv.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
