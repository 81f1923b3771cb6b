/*
 * Builds or wraps a native button base object for managed code. The protected parameterless
 * constructor creates a fresh native instance through the factory, and aggregates it under this
 * object when a subclass is being constructed. The objRef constructor instead adopts an existing
 * native reference. Both constructors leave _inner holding the IButtonBase interface, _defaultLazy
 * deferring the default-interface wrapper until first use, and _lazyInterfaces empty; GetInterface
 * then resolves COM queries against the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ButtonBase : global::Windows.UI.Xaml.Controls.ContentControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected ButtonBase() : base(global::WinRT.DerivedComposed.Instance)
        {
            // composed is true only when a subclass is being built: for new DerivedButton(),
            // GetType() is DerivedButton, so this is passed to the factory as the outer object;
            // otherwise null is passed.
            bool composed = this.GetType() != typeof(ButtonBase);
            var __this = composed ? this : null;
            var __baseInterface = _IButtonBaseFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(composed, this, __baseInterface, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<IButtonBase>(() =>
                {
                    return (IButtonBase)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IButtonBase), _inner);
                });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even if Init or the Lazy setup throws, releasing the reference that
                // CreateInstance returned through __innerInterface.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal ButtonBase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IButtonBase).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IButtonBase>(() =>
            {
                return (IButtonBase)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IButtonBase), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IIDs for which IsOverridableInterface is true, and the IInspectable IID, return
            // NotHandled with ppv still zero, leaving them to the runtime's default lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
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
