/*
 * Wraps a native HTTP media-type header value that also carries an optional quality. It follows
 * the same pattern as the plain media-type wrapper: CharSet, MediaType, Parameters and Quality go
 * through _default, ToString goes through an IStringable view, and Parse and TryParse go to a
 * statics helper. Its two constructors create the native object through a factory helper, either
 * from a media type alone or with a quality, then register this wrapper for the resulting pointer.
 * Equality and hashing go by native pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation;
using Windows.Foundation.Metadata;

namespace Windows.Web.Http.Headers
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClass("_default")]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class HttpMediaTypeWithQualityHeaderValue : Windows.Foundation.IStringable, ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IHttpMediaTypeWithQualityHeaderValue _default => _defaultLazy.Value;

        /// <summary>
        /// Creates the native object with CreateFromMediaType and turns the pointer into an object
        /// reference for the chained constructor. The raw pointer is released in finally whether or
        /// not that step succeeds.
        /// </summary>
        public HttpMediaTypeWithQualityHeaderValue(string mediaType) : this(new Func<WinRT.IObjectReference>(() =>
        {
            nint ptr = _IHttpMediaTypeWithQualityHeaderValueFactory.Instance.CreateFromMediaType(mediaType);
            try
            {
                return WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
        }).Invoke())
        {
            // Runs once _inner is set, so ThisPtr can be read for registration.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Same sequence as the one-argument constructor, but it passes quality along to
        /// CreateFromMediaTypeWithQuality. No range check on quality is done here.
        /// </summary>
        public HttpMediaTypeWithQualityHeaderValue(string mediaType, double quality) : this(new Func<WinRT.IObjectReference>(() =>
        {
            nint ptr = _IHttpMediaTypeWithQualityHeaderValueFactory.Instance.CreateFromMediaTypeWithQuality(mediaType, quality);
            try
            {
                return WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
        }).Invoke())
        {
            // Registration and setup match the one-argument constructor and must follow the
            // chained call for the same reason.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the activation factory in _factory to interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Forwards to the statics instance. TryParse reports the outcome through its bool and the
        /// out value.
        /// </summary>
        public static HttpMediaTypeWithQualityHeaderValue Parse(string input) => _IHttpMediaTypeWithQualityHeaderValueStatics.Instance.Parse(input);

        public static bool TryParse(string input, out HttpMediaTypeWithQualityHeaderValue mediaTypeWithQualityHeaderValue) => _IHttpMediaTypeWithQualityHeaderValueStatics.Instance.TryParse(input, out mediaTypeWithQualityHeaderValue);

        /// <summary>
        /// Zero maps to null; any other pointer goes to MarshalInspectable.
        /// </summary>
        public static HttpMediaTypeWithQualityHeaderValue FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<HttpMediaTypeWithQualityHeaderValue>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares native pointers, with null counting as zero. For example, a wrapper compared
        /// with null is equal only if its pointer is zero.
        /// </summary>
        public static bool operator ==(HttpMediaTypeWithQualityHeaderValue x, HttpMediaTypeWithQualityHeaderValue y) =>
            ((object)x != null ? x.ThisPtr : IntPtr.Zero) == ((object)y != null ? y.ThisPtr : IntPtr.Zero);

        public static bool operator !=(HttpMediaTypeWithQualityHeaderValue x, HttpMediaTypeWithQualityHeaderValue y) => !(x == y);

        public bool Equals(HttpMediaTypeWithQualityHeaderValue other) => this == other;

        public override bool Equals(object obj)
        {
            var that = obj as HttpMediaTypeWithQualityHeaderValue;
            return (object)that != null && this == that;
        }

        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The tag's type selects this overload, which returns _default.
        /// </summary>
        private IHttpMediaTypeWithQualityHeaderValue AsInternal(InterfaceTag<IHttpMediaTypeWithQualityHeaderValue> tag) => _default;

        /// <summary>
        /// Forces the Lazy stored under the IStringable type.
        /// </summary>
        private Windows.Foundation.IStringable AsInternal(InterfaceTag<Windows.Foundation.IStringable> tag) =>
            ((Lazy<Windows.Foundation.IStringable>)_lazyInterfaces[typeof(Windows.Foundation.IStringable)]).Value;

        public override string ToString() => AsInternal(default(InterfaceTag<Windows.Foundation.IStringable>)).ToString();

        string Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// CharSet, MediaType and the Parameters list below all go straight to _default; nothing is
        /// stored in this wrapper.
        /// </summary>
        public string CharSet
        {
            get => _default.CharSet;
            set => _default.CharSet = value;
        }

        public string MediaType
        {
            get => _default.MediaType;
            set => _default.MediaType = value;
        }

        public IList<HttpNameValueHeaderValue> Parameters => _default.Parameters;

        /// <summary>
        /// Quality is a nullable double. Both null and any number are passed through to _default
        /// unchanged.
        /// </summary>
        public double? Quality
        {
            get => _default.Quality;
            set => _default.Quality = value;
        }

        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// IInspectable is left NotHandled. Other iids are tried on the native object, and on
        /// success ppv gets a pointer with its own reference.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Sets _factory from the namespace and full runtime class name before any static member is
        /// used.
        /// </summary>
        static HttpMediaTypeWithQualityHeaderValue()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValue");
        }

        /// <summary>
        /// The default view uses _inner alone; the stringable view falls back to the IWinRTObject
        /// reference.
        /// </summary>
        private IHttpMediaTypeWithQualityHeaderValue CreateDefaultInterface() => (IHttpMediaTypeWithQualityHeaderValue)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IHttpMediaTypeWithQualityHeaderValue), _inner);
        private Windows.Foundation.IStringable CreateStringableInterface() => (Windows.Foundation.IStringable)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Foundation.IStringable), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IHttpMediaTypeWithQualityHeaderValueFactory : WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reads _obj directly, with no fallback.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Instance reads the WeakLazy built by the static constructor.
            /// </summary>
            internal static _IHttpMediaTypeWithQualityHeaderValueFactory Instance => _instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// False for this helper, unlike the public wrapper.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpMediaTypeWithQualityHeaderValueFactory()
            {
                _instance = new WinRT.WeakLazy<_IHttpMediaTypeWithQualityHeaderValueFactory>();
            }
        }

        internal partial class _IHttpMediaTypeWithQualityHeaderValueStatics : WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Cast through object to the statics interface that Parse and TryParse call.
            /// </summary>
            internal static IHttpMediaTypeWithQualityHeaderValueStatics Instance => (IHttpMediaTypeWithQualityHeaderValueStatics)(object)_instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpMediaTypeWithQualityHeaderValueStatics()
            {
                _instance = new WinRT.WeakLazy<_IHttpMediaTypeWithQualityHeaderValueStatics>();
            }
        }
    }
}
