/*
 * Surfaces a script notification from the web view control as a managed wrapper. Its Uri and Value
 * properties read from the native arguments through _default. _default is taken from _defaultLazy,
 * so the interface view is made once and shared by both getters. The class is compared, hashed and
 * queried for COM interfaces by the native pointer in _inner, and FromAbi builds it from a raw
 * pointer received across the boundary.
 */
#nullable enable
#pragma warning disable CS0108 // hides inherited member
namespace Windows.Web.UI
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    public sealed partial class WebViewControlScriptNotifyEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Native address behind this wrapper, taken from _inner when present.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The first access creates the view through _defaultLazy, and later accesses reuse it.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlScriptNotifyEventArgs _default => _defaultLazy.Value;

        public static global::Windows.Web.UI.WebViewControlScriptNotifyEventArgs FromAbi(nint thisPtr)
        {
            // Returns null for a zero pointer; any other address goes to MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlScriptNotifyEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Equal when both sides resolve to the same native address, with null read as zero, so
        /// (null, null) is true and (null, wrapper) is false.
        /// </summary>
        public static bool operator ==(WebViewControlScriptNotifyEventArgs x, WebViewControlScriptNotifyEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(WebViewControlScriptNotifyEventArgs x, WebViewControlScriptNotifyEventArgs y) => !(x == y);

        public bool Equals(WebViewControlScriptNotifyEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlScriptNotifyEventArgs that && this == that;
        /// <summary>
        /// Hashes the address so the result agrees with Equals and ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.Web.UI.IWebViewControlScriptNotifyEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlScriptNotifyEventArgs> _) => _default;
        public global::System.Uri Uri
        {
            // Both getters forward on every call, and neither value is kept in the wrapper.
            get => _default.Uri;
        }
        public string Value
        {
            // Text passed along with the notification, returned as the native side supplies it.
            get => _default.Value;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed before any test so each NotHandled result carries a null pointer.
            ppv = global::System.IntPtr.Zero;
            // No iid is treated as overridable, which leaves IInspectable as the one iid handed
            // back to the runtime without a native query.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // For other iids the native object is asked directly; an HRESULT of zero or above
            // counts as supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller an owned reference, and the using block then
                    // disposes the short-lived objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.Web.UI.IWebViewControlScriptNotifyEventArgs ioe()
        {
            // Returns _inner wrapped as an object bound to this one interface type.
            return (global::Windows.Web.UI.IWebViewControlScriptNotifyEventArgs)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlScriptNotifyEventArgs), _inner));
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
