/*
 * Gives managed read and write access to three boolean settings of a native web view control
 * object. Every getter and setter passes straight through _default, which _defaultLazy creates on
 * first use. A value set here therefore goes directly to the native object, and a later get reads
 * it back from there. Identity follows the native pointer in _inner for ==, Equals and
 * GetHashCode. GetInterface answers COM queries by forwarding them to that native object.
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
    public sealed partial class WebViewControlSettings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Pointer that defines this wrapper's identity; it is read from _inner when that is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Resolved once from _defaultLazy and then shared by all six accessors below.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlSettings _default => _defaultLazy.Value;

        public static global::Windows.Web.UI.WebViewControlSettings FromAbi(nint thisPtr)
        {
            // A null pointer yields a null wrapper, and no marshaling is attempted.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlSettings>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Two wrappers are equal exactly when their native addresses match, and a null side stands
        /// for address zero. For example, two settings wrappers obtained separately for one native
        /// object are equal.
        /// </summary>
        public static bool operator ==(WebViewControlSettings x, WebViewControlSettings y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(WebViewControlSettings x, WebViewControlSettings y) => !(x == y);

        public bool Equals(WebViewControlSettings other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlSettings that && this == that;
        /// <summary>
        /// Uses the compared address, so equal settings wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.Web.UI.IWebViewControlSettings AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlSettings> _) => _default;
        public bool IsIndexedDBEnabled
        {
            get => _default.IsIndexedDBEnabled;
            // Setters write through at once; the wrapper holds no copy, so there is nothing to
            // flush or keep in sync.
            set => _default.IsIndexedDBEnabled = value;
        }
        public bool IsJavaScriptEnabled
        {
            get => _default.IsJavaScriptEnabled;
            set => _default.IsJavaScriptEnabled = value;
        }
        public bool IsScriptNotifyAllowed
        {
            get => _default.IsScriptNotifyAllowed;
            // Follows the same pass-through rule as the other two settings.
            set => _default.IsScriptNotifyAllowed = value;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Starts at zero so any unhandled outcome returns a null interface pointer.
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface returns false for all iids, so this branch only fires for
            // IInspectable, which the runtime then handles itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The native object is queried for the requested iid; a non-negative HRESULT means it
            // is available.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer returned to the caller carries its own reference; objRef is
                    // released when the using block ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.Web.UI.IWebViewControlSettings iof()
        {
            // Wraps _inner as an object tied to this single interface and casts the result to it.
            return (global::Windows.Web.UI.IWebViewControlSettings)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlSettings), _inner));
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
