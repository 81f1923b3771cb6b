/*
 * Wraps the arguments raised when the web view control requests a web resource. It exposes the
 * outgoing Request, a settable Response and GetDeferral. All three go through _default, produced
 * once by _defaultLazy, so assigning Response hands the message to the native arguments
 * immediately. Identity, hashing and COM interface queries are based on the native pointer held by
 * _inner, and FromAbi constructs the wrapper from a raw pointer.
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
    public sealed partial class WebViewControlWebResourceRequestedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Identity pointer for the wrapper, read from _inner whenever that is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The first use triggers _defaultLazy; GetDeferral, Request and Response then reuse the
        /// same view.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlWebResourceRequestedEventArgs _default => _defaultLazy.Value;

        public static global::Windows.Web.UI.WebViewControlWebResourceRequestedEventArgs FromAbi(nint thisPtr)
        {
            // Returns null for a zero pointer instead of asking MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlWebResourceRequestedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares native addresses with null as zero: two wrappers over one native object are
        /// equal, and null versus a live wrapper is not.
        /// </summary>
        public static bool operator ==(WebViewControlWebResourceRequestedEventArgs x, WebViewControlWebResourceRequestedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(WebViewControlWebResourceRequestedEventArgs x, WebViewControlWebResourceRequestedEventArgs y) => !(x == y);

        public bool Equals(WebViewControlWebResourceRequestedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlWebResourceRequestedEventArgs that && this == that;
        /// <summary>
        /// Hashes the compared address so the hash agrees with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.Web.UI.IWebViewControlWebResourceRequestedEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlWebResourceRequestedEventArgs> _) => _default;
        public global::Windows.Foundation.Deferral GetDeferral()
        {
            // Each call asks the native arguments for a Deferral and returns it. The wrapper does
            // not track it, so completing it is left to the caller.
            return _default.GetDeferral();
        }
        public global::Windows.Web.Http.HttpRequestMessage Request
        {
            // The request is read from the native arguments on each access and has no setter.
            get => _default.Request;
        }
        public global::Windows.Web.Http.HttpResponseMessage Response
        {
            get => _default.Response;
            // Assigning passes the HttpResponseMessage to the native arguments, and reading
            // returns whatever the native side holds at that moment.
            set => _default.Response = value;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so every NotHandled outcome yields a null pointer.
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface is constant false, so only an IInspectable query bypasses the
            // native lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // For any other iid the native object is queried, and a non-negative HRESULT means it
            // is supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the caller's reference before the using block disposes the
                    // temporary objRef, so exactly one reference leaves this method.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.Web.UI.IWebViewControlWebResourceRequestedEventArgs ioi()
        {
            // Wraps _inner in a single-interface object and returns it as this interface type.
            return (global::Windows.Web.UI.IWebViewControlWebResourceRequestedEventArgs)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlWebResourceRequestedEventArgs), _inner));
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
