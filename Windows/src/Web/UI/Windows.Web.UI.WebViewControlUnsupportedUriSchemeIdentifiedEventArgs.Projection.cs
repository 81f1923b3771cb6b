/*
 * Wraps the arguments raised when the web view control meets a URI scheme it does not support. It
 * exposes Uri as read-only and a Handled flag that can be both read and written. Both members go
 * through _default, obtained once from _defaultLazy, so setting Handled writes to the native
 * arguments rather than to a field here. Equality, hashing and GetInterface rely on the native
 * pointer from _inner, and FromAbi produces the wrapper from a raw pointer.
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
    public sealed partial class WebViewControlUnsupportedUriSchemeIdentifiedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Source of identity for this wrapper: _inner's pointer when _inner is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Lazily built on first use; Handled and Uri both share the single resulting view.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlUnsupportedUriSchemeIdentifiedEventArgs _default => _defaultLazy.Value;

        public static global::Windows.Web.UI.WebViewControlUnsupportedUriSchemeIdentifiedEventArgs FromAbi(nint thisPtr)
        {
            // Maps a zero pointer to null before MarshalInspectable is consulted.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlUnsupportedUriSchemeIdentifiedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares the two native addresses, reading a null operand as zero. Two null references
        /// are therefore equal, a null and a live wrapper are not, and separate wrappers over one
        /// native object are.
        /// </summary>
        public static bool operator ==(WebViewControlUnsupportedUriSchemeIdentifiedEventArgs x, WebViewControlUnsupportedUriSchemeIdentifiedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(WebViewControlUnsupportedUriSchemeIdentifiedEventArgs x, WebViewControlUnsupportedUriSchemeIdentifiedEventArgs y) => !(x == y);

        public bool Equals(WebViewControlUnsupportedUriSchemeIdentifiedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlUnsupportedUriSchemeIdentifiedEventArgs that && this == that;
        /// <summary>
        /// Hashes the same address, so the hash stays consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.Web.UI.IWebViewControlUnsupportedUriSchemeIdentifiedEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlUnsupportedUriSchemeIdentifiedEventArgs> _) => _default;
        public bool Handled
        {
            get => _default.Handled;
            // Handled is written straight to the native arguments, and setting it stores nothing
            // in this wrapper. A following get reads the native value.
            set => _default.Handled = value;
        }
        public global::System.Uri Uri
        {
            // Read from the native arguments each time; there is no setter, so the URI cannot be
            // changed through this class.
            get => _default.Uri;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Reset first so a NotHandled result never carries a leftover pointer.
            ppv = global::System.IntPtr.Zero;
            // With no overridable iids, IInspectable is the only request routed to the runtime's
            // built-in handling here.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Remaining iids go to the native object through TryAs; success is signalled by a
            // non-negative HRESULT.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference added by GetRef, and the using block disposes
                    // the temporary objRef after the copy is taken.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.Web.UI.IWebViewControlUnsupportedUriSchemeIdentifiedEventArgs iog()
        {
            // Produces a single-interface wrapper over _inner, typed as this interface.
            return (global::Windows.Web.UI.IWebViewControlUnsupportedUriSchemeIdentifiedEventArgs)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlUnsupportedUriSchemeIdentifiedEventArgs), _inner));
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
