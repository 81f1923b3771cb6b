/*
 * Exposes the platform combo-box automation peer to .NET in three ways: creating a native peer for
 * a ComboBox owner, wrapping an existing native reference, or acting as the base of a managed
 * subclass. Each constructor leaves the object with a native reference, either in _inner or
 * reached through NativeObject. It also sets up a lazily built wrapper for the default interface
 * in _defaultLazy. Lazily built wrappers for the value, expand/collapse and window provider
 * interfaces go in _lazyInterfaces, keyed by interface type. Interface queries from native code
 * arrive at GetInterface, which forwards those it does not leave to the runtime on to the native
 * object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ComboBoxAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SelectorAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IValueProvider, global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider, global::Windows.UI.Xaml.Automation.Provider.IWindowProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ComboBoxAutomationPeer(global::Windows.UI.Xaml.Controls.ComboBox owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // hasInner is true only when a subclass is being constructed; then this is handed to
            // the factory as the outer object the native peer aggregates. For example, new
            // MyPeer(box) with MyPeer deriving from this class gives GetType() == typeof(MyPeer),
            // so hasInner is true, while new ComboBoxAutomationPeer(box) gives false and comp is
            // null.
            bool hasInner = GetType() != typeof(ComboBoxAutomationPeer);
            object comp = hasInner ? this : null;
            // The factory returns the values Init needs in __params and an owned raw pointer in
            // contentLocal; the finally block below releases that pointer whether Init succeeds or
            // throws.
            var __params = ComboBoxAutomationPeer._IComboBoxAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, comp, out var contentLocal);
            try
            {
                // Init yields _inner, the reference the wrappers below are built over; the lambdas
                // read _inner when first evaluated, not now, so they see the value assigned here.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __params, contentLocal, out _inner);
                // Lazy<T> in its default mode runs the factory at most once, even when several
                // threads read Value at the same time, so the default-interface wrapper is built
                // on first use and then reused.
                _defaultLazy = new global::System.Lazy<IComboBoxAutomationPeer>(() => (IComboBoxAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IComboBoxAutomationPeer), _inner));
                // Maps each provider interface this peer declares to its own Lazy wrapper over the
                // same native object, so a wrapper is built only if its entry's Value is read.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    // The ?? fallback matters for the composed constructor, which assigns no
                    // _inner; in that case the wrapper is built over NativeObject instead.
                    [typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IValueProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IValueProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Automation.Provider.IWindowProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IWindowProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IWindowProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IWindowProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // Runs on both success and failure, so an exception from Init or from the
                // dictionary setup does not leak the reference handed back by the factory.
                global::System.Runtime.InteropServices.Marshal.Release(contentLocal);
            }
        }
        protected internal ComboBoxAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Wraps an already existing native object rather than creating one: objRef is queried
            // for the IID derived from IComboBoxAutomationPeer, and the result becomes _inner.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IComboBoxAutomationPeer))));
            _defaultLazy = new global::System.Lazy<IComboBoxAutomationPeer>(() => (IComboBoxAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IComboBoxAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IValueProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IValueProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IWindowProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IWindowProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IWindowProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IWindowProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        protected ComboBoxAutomationPeer(global::WinRT.DerivedComposed composed) : base(composed)
        {
            // This constructor is reached through base(composed) chains and creates or assigns no
            // native object itself. The default wrapper is therefore built as a plain IInspectable
            // over NativeObject, and the provider wrappers below rely on their ?? fallback.
            _defaultLazy = new global::System.Lazy<IComboBoxAutomationPeer>(() => (IComboBoxAutomationPeer)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IValueProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IValueProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IWindowProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IWindowProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IWindowProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IWindowProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        /// <summary>
        /// Returning NotHandled leaves the query to the runtime's default handling; returning
        /// Handled means ppv carries an interface pointer with a reference owned by the caller.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled path reports a null pointer.
            ppv = default;
            // The IInspectable IID, and any IID for which IsOverridableInterface returns true, are
            // not forwarded to the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value >= 0, S_OK for instance, counts as success;
            // a negative result such as E_NOINTERFACE skips to the final NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference for the caller, so disposing the temporary objRef at
                    // the end of the using block leaves ppv valid.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

                }
            }
            // Reached only when the native object does not support iid.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
