/*
 * Exposes a native permission request that can be decided later. .NET code can read its Id,
 * permission type and Uri, and answer it with Allow or Deny. Every member forwards to the native
 * object through _default, which returns _defaultLazy.Value, an interface view that
 * CreateDefaultInterface builds over _inner. Equality and hashing use the native pointer instead
 * of the managed reference. GetInterface handles native interface queries by delegating them to
 * the wrapped object.
 */
namespace Windows.Web.UI
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class WebViewControlDeferredPermissionRequest : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Both branches end at the native pointer of the wrapped reference; operators and
        /// GetHashCode depend on it.
        /// </summary>
        private nint ThisPtr => (_inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::Windows.Web.UI.IWebViewControlDeferredPermissionRequest _default => _defaultLazy.Value;
        /// <summary>
        /// Returns null for a zero pointer; any other pointer is turned into a wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.Web.UI.WebViewControlDeferredPermissionRequest FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlDeferredPermissionRequest>.FromAbi(thisPtr);
        /// <summary>
        /// Compares native pointers, so two separate wrappers of one request are equal; null is
        /// treated as pointer zero.
        /// </summary>
        public static bool operator ==(global::Windows.Web.UI.WebViewControlDeferredPermissionRequest x, global::Windows.Web.UI.WebViewControlDeferredPermissionRequest y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Web.UI.WebViewControlDeferredPermissionRequest x, global::Windows.Web.UI.WebViewControlDeferredPermissionRequest y) => !(x == y);
        public bool Equals(global::Windows.Web.UI.WebViewControlDeferredPermissionRequest other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Web.UI.WebViewControlDeferredPermissionRequest that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner itself, so marshaling can unwrap this instance to the same reference the
        /// members use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The tag parameter only selects this overload; its value is never read.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlDeferredPermissionRequest AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlDeferredPermissionRequest> _) => _default;
        /// <summary>
        /// Allow and Deny each forward a single call to the native request and keep no state in the
        /// wrapper.
        /// </summary>
        public void Allow() => _default.Allow();
        public void Deny() => _default.Deny();
        /// <summary>
        /// Read anew from the native object on every access.
        /// </summary>
        public uint Id => _default.Id;
        public global::Windows.Web.UI.WebViewControlPermissionType PermissionType => _default.PermissionType;
        public global::System.Uri Uri => _default.Uri;

        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Give a chance for some interfaces to be overridable, so don't handle any interface
            // that is not meant to be so.  This includes [Overridable] and [Protected] interfaces.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // IInspectable is left to the runtime's own handling; IsOverridableInterface is
                // false for every iid, so only that GUID takes this path.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the pointer from GetRef; the using block then disposes the
                    // temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Also reached when TryAs fails; ppv is still zero here.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Creates the single-interface object behind _default over _inner; the cast is checked at
        /// run time.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlDeferredPermissionRequest CreateDefaultInterface() => (global::Windows.Web.UI.IWebViewControlDeferredPermissionRequest)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlDeferredPermissionRequest), _inner);
    }
}
