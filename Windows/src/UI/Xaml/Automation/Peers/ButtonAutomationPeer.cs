/*
 * Binds a managed ButtonAutomationPeer to a native peer object and sends interface use to it. The
 * owner constructor asks the activation factory to create the native peer. The object-reference
 * constructor adopts a native peer that already exists, and subclasses chain to the
 * DerivedComposed constructor. Each path fills _defaultLazy, the wrapper for the default
 * interface, and _lazyInterfaces, which holds a single IInvokeProvider entry. GetInterface answers
 * native interface queries by passing them to the native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ButtonAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ButtonBaseAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Example: new ButtonAutomationPeer(button) gives baseInstance null and Init a false flag.
        /// A subclass passes this instead, so the factory composes the native peer around the
        /// managed object and Init gets true. The base receives only the DerivedComposed marker,
        /// and the owner reaches native code through the factory call below.
        /// </summary>
        public ButtonAutomationPeer(global::Windows.UI.Xaml.Controls.Button owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            var ___baseInstance = GetType() == typeof(ButtonAutomationPeer) ? null : this;
            var ____objRef = _IButtonAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, ___baseInstance, out var ____innerInspectable);
            try
            {
                // Init takes the returned object reference and the inner IInspectable, and sets
                // _inner through its out parameter.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(ButtonAutomationPeer), this, ____objRef, ____innerInspectable, out this._inner);
                _defaultLazy = new global::System.Lazy<IButtonAutomationPeer>(() => (IButtonAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IButtonAutomationPeer), _inner));
                // The IInvokeProvider wrapper is built on first use from _inner, or from
                // NativeObject when _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // Releases the reference returned through innerInspectable whether Init succeeds
                // or throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInspectable);
            }
        }

        /// <summary>
        /// Adopts an existing native peer: As asks objRef for the IID computed from
        /// IButtonAutomationPeer's helper type. No factory call is made here, so there is no inner
        /// reference to release.
        /// </summary>
        protected internal ButtonAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IButtonAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IButtonAutomationPeer>(() => (IButtonAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IButtonAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        protected ButtonAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            // _inner is not set in this constructor, so the default wrapper wraps NativeObject as
            // IInspectable. The IInvokeProvider lambda below falls back to NativeObject through
            // ??.
            _defaultLazy = new global::System.Lazy<IButtonAutomationPeer>(() => (IButtonAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // Overridable interfaces and IInspectable return NotHandled, which leaves the runtime
            // to resolve them rather than the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // TryAs gave a success HRESULT. GetRef adds a reference that ppv hands to the
                // caller, and the using block disposes only the temporary objRef.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // The native object refused the interface, so ppv keeps the zero set at the start.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
