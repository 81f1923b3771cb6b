/*
 * Wraps the native result of a finished navigation. It reports whether the navigation succeeded,
 * the target Uri and a WebErrorStatus. All three properties read the native object through
 * _default, the interface view that CreateDefaultInterface builds over _inner and _defaultLazy
 * holds. Wrappers compare and hash by native pointer. GetInterface answers native queries for
 * other interfaces by asking the wrapped object and returning its pointer.
 */
namespace Windows.Web.UI
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class WebViewControlNavigationCompletedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer of the wrapped object, used as the identity for the comparison and
        /// hashing members.
        /// </summary>
        private nint ThisPtr => (_inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::Windows.Web.UI.IWebViewControlNavigationCompletedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Maps a zero pointer to null; any other pointer is wrapped through MarshalInspectable.
        /// </summary>
        public static global::Windows.Web.UI.WebViewControlNavigationCompletedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlNavigationCompletedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Compares native pointers, with null counted as pointer zero; two wrappers of one native
        /// object are equal.
        /// </summary>
        public static bool operator ==(global::Windows.Web.UI.WebViewControlNavigationCompletedEventArgs x, global::Windows.Web.UI.WebViewControlNavigationCompletedEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Web.UI.WebViewControlNavigationCompletedEventArgs x, global::Windows.Web.UI.WebViewControlNavigationCompletedEventArgs y) => !(x == y);
        public bool Equals(global::Windows.Web.UI.WebViewControlNavigationCompletedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Web.UI.WebViewControlNavigationCompletedEventArgs that && this == that;
        /// <summary>
        /// Uses the pointer that equality compares, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Allows marshaling to unwrap this instance to its native object directly.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Only the tag's type matters; it selects the view for this interface, which is _default.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlNavigationCompletedEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlNavigationCompletedEventArgs> _) => _default;
        /// <summary>
        /// IsSuccess, Uri and WebErrorStatus each make a native call per read; reading them several
        /// times queries the native object again each time.
        /// </summary>
        public bool IsSuccess => _default.IsSuccess;
        public global::System.Uri Uri => _default.Uri;
        public global::Windows.Web.WebErrorStatus WebErrorStatus => _default.WebErrorStatus;

        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Preset so ppv is zero on each NotHandled path.
            ppv = global::System.IntPtr.Zero;
            // Give a chance for some interfaces to be overridable, so don't handle any interface
            // that is not meant to be so.  This includes [Overridable] and [Protected] interfaces.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Returned for IInspectable, so the runtime handles that interface itself;
                // IsOverridableInterface is false for every iid.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports success as a non-negative HRESULT.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own pointer from GetRef; the using block releases
                    // objRef's temporary reference afterwards.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the wrapped object does not support iid.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Builds the object behind _default from _inner; the interface cast happens at run time
        /// through object.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlNavigationCompletedEventArgs CreateDefaultInterface() => (global::Windows.Web.UI.IWebViewControlNavigationCompletedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlNavigationCompletedEventArgs), _inner);
    }
}
