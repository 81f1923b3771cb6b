/*
 * Wraps a native toggle-switch automation peer for managed code and lets managed subclasses be
 * composed over it. The owner constructor asks the activation factory for a new native instance
 * and keeps the inner reference in _inner. The objRef constructor adopts an existing native
 * object, and the DerivedComposed constructor is the entry point for deeper subclasses and leaves
 * _inner unset. Every constructor fills _defaultLazy and _lazyInterfaces so interface views are
 * built on first use, while GetInterface passes COM queries on to the native object.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 67 // event never used
#nullable enable
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public partial class ToggleSwitchAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IToggleProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base is chained through its DerivedComposed overload, so the native object comes
        /// from this constructor's factory call.
        /// </summary>
        public ToggleSwitchAutomationPeer(global::Windows.UI.Xaml.Controls.ToggleSwitch owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // hasInner is true only when a subclass is being constructed, for example a class
            // deriving from ToggleSwitchAutomationPeer; only then is this passed as the outer
            // object, otherwise null asks for a standalone instance.
            bool hasInner = GetType() != typeof(ToggleSwitchAutomationPeer);
            var __this = hasInner ? this : null;
            // The factory returns the base interface and, through __innerInterface, a raw inner
            // pointer that this constructor releases below.
            var __baseInterface = global::Windows.UI.Xaml.Automation.Peers.ToggleSwitchAutomationPeer._IToggleSwitchAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerInterface);
            try
            {
                // Init links this managed object to the native pair and sets _inner, which the
                // lazies read when they are first evaluated.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __baseInterface, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer), _inner));
                // Only IToggleProvider is registered; its view uses _inner when set and otherwise
                // falls back to NativeObject.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    { typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IToggleProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                };
            }
            finally
            {
                // Placed in finally so the raw inner pointer is released even when Init or the
                // lazy setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// Adopts an existing native object: As queries it for the IID of the default interface's
        /// helper type and keeps that reference in _inner.
        /// </summary>
        protected internal ToggleSwitchAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IToggleProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        /// <summary>
        /// Used when a further subclass builds the native object itself; _inner is not set here, so
        /// the default view wraps NativeObject as IInspectable instead.
        /// </summary>
        protected ToggleSwitchAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IToggleSwitchAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IToggleProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts at zero so both NotHandled exits return no pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and any IID that IsOverridableInterface accepts go to the runtime's
            // default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native peer supports iid; GetRef hands
            // the caller a referenced pointer before the using block disposes objRef.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using(objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 108
#pragma warning restore 67
