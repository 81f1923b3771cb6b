/*
 * Wraps a native permission request behind a sealed managed class. Defer, Allow, Deny and the four
 * read-only properties each forward to the native object through _default. Identity is the native
 * pointer taken from _inner: equality and hashing compare that address, not the managed instance.
 * FromAbi turns a raw pointer into the managed wrapper. GetInterface answers COM interface queries
 * by asking the native object, and leaves IInspectable to the runtime's default path.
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
    public sealed partial class WebViewControlPermissionRequest : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Address used for equality and hashing; it comes from _inner whenever that reference is
        /// set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Read through _defaultLazy.Value, so the interface view is built on first member access
        /// and that one instance serves every later call.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlPermissionRequest _default => _defaultLazy.Value;

        public static global::Windows.Web.UI.WebViewControlPermissionRequest FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null without entering the marshaler.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlPermissionRequest>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Null operands count as a zero address, so two nulls are equal and null never equals a
        /// live wrapper. Two distinct managed wrappers over the same native address compare equal.
        /// </summary>
        public static bool operator ==(WebViewControlPermissionRequest x, WebViewControlPermissionRequest y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(WebViewControlPermissionRequest x, WebViewControlPermissionRequest y) => !(x == y);

        public bool Equals(WebViewControlPermissionRequest other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlPermissionRequest that && this == that;
        /// <summary>
        /// Hashes the same address the operators compare, so equal wrappers always produce the same
        /// hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.Web.UI.IWebViewControlPermissionRequest AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlPermissionRequest> _) => _default;
        public void Defer()
        {
            // Forwarded to the native request; the wrapper keeps no state of its own about the
            // decision.
            _default.Defer();
        }
        public void Allow()
        {
            _default.Allow();
        }
        public void Deny()
        {
            _default.Deny();
        }
        public uint Id
        {
            // Each getter here re-reads the native object and nothing is cached in the wrapper, so
            // a later read reflects whatever the native object reports at that time.
            get => _default.Id;
        }
        public global::Windows.Web.UI.WebViewControlPermissionType PermissionType
        {
            get => _default.PermissionType;
        }
        public global::Windows.Web.UI.WebViewControlPermissionState State
        {
            get => _default.State;
        }
        public global::System.Uri Uri
        {
            get => _default.Uri;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so every NotHandled exit hands back a null pointer.
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface is false for every iid, so in effect only an IInspectable
            // request is passed back to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs queries the native object; a non-negative HRESULT means it supports the iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference that the caller owns, and the using block releases
                    // the temporary objRef, so the net effect is one reference handed out.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.Web.UI.IWebViewControlPermissionRequest ioc()
        {
            // Builds a wrapper around _inner that exposes only this one interface, and returns it
            // cast to that interface type.
            return (global::Windows.Web.UI.IWebViewControlPermissionRequest)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlPermissionRequest), _inner));
        }

    }
}
#pragma warning restore CS0108 // hides inherited member
