/*
 * Wraps the native arguments given to handlers of
 * HttpBaseProtocolFilter.ServerCustomValidationRequested. They expose the request, the server
 * certificate, its intermediate certificates, and the chain errors with their severity. A handler
 * can call Reject, and can take a Deferral from GetDeferral while it decides. Each member forwards
 * to the single _default view, and equality, hashing and QueryInterface work on the native pointer
 * as in the filter class.
 */
#pragma warning disable 0108
namespace Windows.Web.Http.Filters
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class HttpServerCustomValidationRequestedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This is the native pointer used by equality and hashing. It comes from _inner, or from
        /// NativeObject when _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// This is the only interface view; every event member below reads through it.
        /// </summary>
        private IHttpServerCustomValidationRequestedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Returns null for a zero pointer and otherwise a wrapper over the native arguments.
        /// </summary>
        public static HttpServerCustomValidationRequestedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<HttpServerCustomValidationRequestedEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public static bool operator ==(HttpServerCustomValidationRequestedEventArgs x, HttpServerCustomValidationRequestedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public static bool operator !=(HttpServerCustomValidationRequestedEventArgs x, HttpServerCustomValidationRequestedEventArgs y) => !(x == y);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public bool Equals(HttpServerCustomValidationRequestedEventArgs other) => this == other;

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public override bool Equals(object obj) => obj is HttpServerCustomValidationRequestedEventArgs temp && this == temp;

        /// <summary>
        /// Returns the hash code of the underlying object.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true, so this wrapper's native object can be unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// Returns _inner, so ThisPtr and GetInterface resolve to the same reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The tag selects this overload by type only and returns the primary view.
        /// </summary>
        private global::Windows.Web.Http.Filters.IHttpServerCustomValidationRequestedEventArgs AsInternal(InterfaceTag<global::Windows.Web.Http.Filters.IHttpServerCustomValidationRequestedEventArgs> _) => _default;
        /// <summary>
        /// Reject is passed to the native object unchanged. This wrapper keeps no rejected state of
        /// its own.
        /// </summary>
        public void Reject() => _default.Reject();
        /// <summary>
        /// Each call asks the native object for a new Deferral.
        /// </summary>
        public global::Windows.Foundation.Deferral GetDeferral() => _default.GetDeferral();
        public global::Windows.Web.Http.HttpRequestMessage RequestMessage => _default.RequestMessage;
        /// <summary>
        /// The remaining properties are read-only pass-throughs, fetched from the native object on
        /// each read.
        /// </summary>
        public global::Windows.Security.Cryptography.Certificates.Certificate ServerCertificate => _default.ServerCertificate;
        public global::Windows.Networking.Sockets.SocketSslErrorSeverity ServerCertificateErrorSeverity => _default.ServerCertificateErrorSeverity;
        /// <summary>
        /// The read-only list reports chain errors, whereas the filter's
        /// IgnorableServerCertificateErrors is a list callers fill in.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.Security.Cryptography.Certificates.ChainValidationResult> ServerCertificateErrors => _default.ServerCertificateErrors;
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.Security.Cryptography.Certificates.Certificate> ServerIntermediateCertificates => _default.ServerIntermediateCertificates;
        /// <summary>
        /// Always false, so only the IInspectable check in GetInterface declines early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Declines IInspectable and otherwise returns, through ppv, a referenced pointer for any
        /// IID the native object supports.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports iid. objRef is disposed
            // after GetRef has taken its reference.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Wraps _inner as the sole interface view, without the NativeObject fallback used by the
        /// filter's later builders.
        /// </summary>
        private global::Windows.Web.Http.Filters.IHttpServerCustomValidationRequestedEventArgs MakeDefault() => (global::Windows.Web.Http.Filters.IHttpServerCustomValidationRequestedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Filters.IHttpServerCustomValidationRequestedEventArgs), _inner);
    }
}
#pragma warning restore 0108
