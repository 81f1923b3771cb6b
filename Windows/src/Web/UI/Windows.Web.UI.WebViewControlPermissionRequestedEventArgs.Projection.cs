/*
 * Exposes the arguments of a permission-requested event as a managed wrapper over a native object,
 * with PermissionRequest as its only public data. The property reads through _default, which comes
 * from _defaultLazy. It returns a WebViewControlPermissionRequest wrapper, which the caller then
 * uses to allow, deny or defer. Equality, hashing and COM interface queries all work from the
 * native pointer held by _inner rather than from the managed instance.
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
    public sealed partial class WebViewControlPermissionRequestedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Prefers _inner's pointer; every comparison below relies on this value.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Because access is lazy, no interface wrapper is created until a member is first used.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlPermissionRequestedEventArgs _default => _defaultLazy.Value;

        public static global::Windows.Web.UI.WebViewControlPermissionRequestedEventArgs FromAbi(nint thisPtr)
        {
            // Zero comes back as null, so callers can pass an empty event pointer straight
            // through.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlPermissionRequestedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares native addresses with null treated as zero. Two wrappers created separately
        /// around one native object compare equal, and null compared with any live wrapper is
        /// false.
        /// </summary>
        public static bool operator ==(WebViewControlPermissionRequestedEventArgs x, WebViewControlPermissionRequestedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(WebViewControlPermissionRequestedEventArgs x, WebViewControlPermissionRequestedEventArgs y) => !(x == y);

        public bool Equals(WebViewControlPermissionRequestedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlPermissionRequestedEventArgs that && this == that;
        /// <summary>
        /// Matches the operators: equal wrappers share a hash because both hash the same address.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.Web.UI.IWebViewControlPermissionRequestedEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlPermissionRequestedEventArgs> _) => _default;
        public global::Windows.Web.UI.WebViewControlPermissionRequest PermissionRequest
        {
            // Fetched from the native arguments on each read rather than stored here.
            get => _default.PermissionRequest;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set to zero up front so the NotHandled paths never leave ppv unassigned or stale.
            ppv = global::System.IntPtr.Zero;
            // The overridable check always fails, so only an IInspectable query skips the native
            // lookup and is left to the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other iid is queried on the native object, and a non-negative HRESULT means
            // success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own added reference; disposing objRef at the end of
                    // the using block drops only the temporary one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.Web.UI.IWebViewControlPermissionRequestedEventArgs iod()
        {
            // Wraps _inner in an object specialized to this single interface and returns it under
            // that interface type.
            return (global::Windows.Web.UI.IWebViewControlPermissionRequestedEventArgs)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlPermissionRequestedEventArgs), _inner));
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
