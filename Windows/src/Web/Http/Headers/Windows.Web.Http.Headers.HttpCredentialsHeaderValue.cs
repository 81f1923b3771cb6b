/*
 * Wraps a native Windows Runtime credentials header value made of a scheme, a token when one is
 * given and a list of name/value parameters. Construction goes through a factory singleton that
 * returns a raw native pointer, which is wrapped into an object reference before the wrapper
 * registers itself for it. Parsing goes through a separate statics singleton, ToString through a
 * lazily built IStringable view, and every property reads from the default native interface.
 * Equality and hashing use the native pointer, so two wrappers over one native object count as the
 * same value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using static WinRT.ExceptionHelpers;


namespace Windows.Web.Http.Headers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpCredentialsHeaderValue : Windows.Foundation.IStringable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when set, otherwise IWinRTObject.NativeObject; registration, equality and
        /// hashing all read this pointer.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IHttpCredentialsHeaderValue _default => _defaultLazy.Value;

        /// <summary>
        /// GetObjectReference runs in the chained call before this body, so _inner is set when
        /// ThisPtr is read for registration.
        /// </summary>
        public HttpCredentialsHeaderValue(string scheme) : this(GetObjectReference(scheme))
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Choosing this overload makes the factory call CreateFromSchemeWithToken instead of
        /// CreateFromScheme.
        /// </summary>
        public HttpCredentialsHeaderValue(string scheme, string token) : this(GetObjectReference(scheme, token))
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        internal partial class _IHttpCredentialsHeaderValueFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Factory singleton kept in the WeakLazy created by the static constructor.
            /// </summary>
            internal static _IHttpCredentialsHeaderValueFactory Instance => _instance.Value;
            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpCredentialsHeaderValueFactory()
            {
                _instance = new WeakLazy<_IHttpCredentialsHeaderValueFactory>();
            }
        }
        internal partial class _IHttpCredentialsHeaderValueStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            internal static IHttpCredentialsHeaderValueStatics Instance => (IHttpCredentialsHeaderValueStatics)_instance.Value;
            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpCredentialsHeaderValueStatics()
            {
                _instance = new WeakLazy<_IHttpCredentialsHeaderValueStatics>();
            }
        }

        /// <summary>
        /// The finally releases the raw pointer from the factory on both success and failure,
        /// leaving the caller with only the returned object reference.
        /// </summary>
        private static WinRT.IObjectReference GetObjectReference(global::System.String scheme)
        {
            IntPtr result = _IHttpCredentialsHeaderValueFactory.Instance.CreateFromScheme(scheme);
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(result);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(result);
            }
        }
        private static WinRT.IObjectReference GetObjectReference(global::System.String scheme, global::System.String token)
        {
            IntPtr result = _IHttpCredentialsHeaderValueFactory.Instance.CreateFromSchemeWithToken(scheme, token);
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(result);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(result);
            }
        }

        /// <summary>
        /// Casts the activation factory from the static constructor to interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        public static Windows.Web.Http.Headers.HttpCredentialsHeaderValue Parse(string input)
        {
            // Parsing is done by the native statics object; this method forwards the input and
            // returns its result.
            return _IHttpCredentialsHeaderValueStatics.Instance.Parse(input);
        }
        /// <summary>
        /// Reports the outcome as a bool, with the parsed value written to the out parameter by the
        /// statics object.
        /// </summary>
        public static bool TryParse(string input, out Windows.Web.Http.Headers.HttpCredentialsHeaderValue credentialsHeaderValue)
        {
            return _IHttpCredentialsHeaderValueStatics.Instance.TryParse(input, out credentialsHeaderValue);
        }
        public static Windows.Web.Http.Headers.HttpCredentialsHeaderValue FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer becomes null rather than a wrapper around nothing.
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<Windows.Web.Http.Headers.HttpCredentialsHeaderValue>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native pointers with null as IntPtr.Zero: two nulls are equal, and distinct
        /// wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(Windows.Web.Http.Headers.HttpCredentialsHeaderValue x, Windows.Web.Http.Headers.HttpCredentialsHeaderValue y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(Windows.Web.Http.Headers.HttpCredentialsHeaderValue x, Windows.Web.Http.Headers.HttpCredentialsHeaderValue y) => !(x == y);
        public bool Equals(Windows.Web.Http.Headers.HttpCredentialsHeaderValue other) => this == other;
        public override bool Equals(object obj) => obj is Windows.Web.Http.Headers.HttpCredentialsHeaderValue other && this == other;
        /// <summary>
        /// Hashes the pointer == compares, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private IHttpCredentialsHeaderValue AsInternal(InterfaceTag<IHttpCredentialsHeaderValue> _) => _default;
        /// <summary>
        /// Fetches the IStringable entry from _lazyInterfaces by type and forces the Lazy the first
        /// time.
        /// </summary>
        private Windows.Foundation.IStringable AsInternal(InterfaceTag<Windows.Foundation.IStringable> _) => ((global::System.Lazy<Windows.Foundation.IStringable>)_lazyInterfaces[typeof(Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// The header text is produced by the native object, not assembled from Scheme, Token and
        /// Parameters here.
        /// </summary>
        public override string ToString() => AsInternal(new InterfaceTag<Windows.Foundation.IStringable>()).ToString();
        string Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// Each read asks the native object for its parameter list; this wrapper holds no list of
        /// its own.
        /// </summary>
        public global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpNameValueHeaderValue> Parameters => _default.Parameters;
        public string Scheme => _default.Scheme;
        /// <summary>
        /// Scheme and Token have no setters in this wrapper; their values come from the native
        /// object.
        /// </summary>
        public string Token => _default.Token;

        #region Explicit ICustomQueryInterface impl
        private bool IsOverridableInterface(in Guid iid) => false;

        /// <summary>
        /// IInspectable is left to the default handling, as would be overridable IIDs, though
        /// IsOverridableInterface returns false for every IID. Other IIDs are queried on the native
        /// object, and on success ppv receives a reference from GetRef before objRef is disposed.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the interface is unsupported, so NotHandled is
            // returned with ppv left zero.
            if (((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = objRef.GetRef();
            }
            return CustomQueryInterfaceResult.Handled;
        }
        #endregion

        /// <summary>
        /// Builds the activation factory from the namespace and the full runtime class name for use
        /// by As&lt;I&gt;.
        /// </summary>
        static HttpCredentialsHeaderValue()
        {
            _factory = new BaseActivationFactory("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpCredentialsHeaderValue");
        }
        private IHttpCredentialsHeaderValue CreateDefaultInterface() => (IHttpCredentialsHeaderValue) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHttpCredentialsHeaderValue), _inner);
        /// <summary>
        /// Falls back to NativeObject when _inner is null, unlike CreateDefaultInterface, which
        /// uses _inner alone.
        /// </summary>
        private Windows.Foundation.IStringable CreateStringableInterface() => (Windows.Foundation.IStringable) new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
