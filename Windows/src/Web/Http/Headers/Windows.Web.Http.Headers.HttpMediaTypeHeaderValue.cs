/*
 * Wraps a native HTTP media-type header value. CharSet, MediaType and Parameters read and write
 * through _default, and ToString goes through an IStringable view. Static Parse and TryParse go to
 * a statics helper, while construction goes to a factory helper. The constructor turns the new
 * native pointer into an object reference, releases the raw pointer, then registers this wrapper
 * for it. The static constructor sets _factory, which As<I> uses.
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
    public sealed unsafe partial class HttpMediaTypeHeaderValue : Windows.Foundation.IStringable, ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IHttpMediaTypeHeaderValue _default => _defaultLazy.Value;

        /// <summary>
        /// The lambda runs before the chained constructor and supplies its object reference. It
        /// creates the native object from mediaType, and the finally block releases the raw pointer
        /// even when GetObjectReferenceForInterface throws.
        /// </summary>
        public HttpMediaTypeHeaderValue(string mediaType) : this(new Func<WinRT.IObjectReference>(() =>
        {
            nint ptr = _IHttpMediaTypeHeaderValueFactory.Instance.Create(mediaType);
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
            // These calls run after the chained constructor, once _inner is set and ThisPtr can
            // read it. Registration links this managed wrapper to its native pointer.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the activation factory in _factory to interface I, giving typed access to
        /// interfaces of the class factory.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Both methods forward to the statics instance. TryParse reports the outcome through its
        /// bool and the out value.
        /// </summary>
        public static HttpMediaTypeHeaderValue Parse(string input) => _IHttpMediaTypeHeaderValueStatics.Instance.Parse(input);

        public static bool TryParse(string input, out HttpMediaTypeHeaderValue mediaTypeHeaderValue) => _IHttpMediaTypeHeaderValueStatics.Instance.TryParse(input, out mediaTypeHeaderValue);

        /// <summary>
        /// A zero pointer gives null. Otherwise MarshalInspectable supplies the managed wrapper for
        /// the pointer.
        /// </summary>
        public static HttpMediaTypeHeaderValue FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<HttpMediaTypeHeaderValue>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares native pointers, with null counting as zero. Two wrappers around one native
        /// object are therefore equal even if they are distinct managed objects.
        /// </summary>
        public static bool operator ==(HttpMediaTypeHeaderValue x, HttpMediaTypeHeaderValue y) =>
            ((object)x != null ? x.ThisPtr : IntPtr.Zero) == ((object)y != null ? y.ThisPtr : IntPtr.Zero);

        public static bool operator !=(HttpMediaTypeHeaderValue x, HttpMediaTypeHeaderValue y) => !(x == y);

        public bool Equals(HttpMediaTypeHeaderValue other) => this == other;

        public override bool Equals(object obj)
        {
            var that = obj as HttpMediaTypeHeaderValue;
            return (object)that != null && this == that;
        }

        /// <summary>
        /// Hashes the pointer that == compares, so equal values hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The tag's type alone picks this overload, which returns _default.
        /// </summary>
        private IHttpMediaTypeHeaderValue AsInternal(InterfaceTag<IHttpMediaTypeHeaderValue> tag) => _default;

        /// <summary>
        /// Forces the Lazy stored under the IStringable type. The cast fails if that entry is of
        /// another type.
        /// </summary>
        private Windows.Foundation.IStringable AsInternal(InterfaceTag<Windows.Foundation.IStringable> tag) =>
            ((Lazy<Windows.Foundation.IStringable>)_lazyInterfaces[typeof(Windows.Foundation.IStringable)]).Value;

        public override string ToString() => AsInternal(default(InterfaceTag<Windows.Foundation.IStringable>)).ToString();

        string Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// CharSet and MediaType read and write directly on _default; this wrapper holds no value
        /// of its own.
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

        /// <summary>
        /// Parameters has no setter. The list is fetched from _default on each read.
        /// </summary>
        public IList<HttpNameValueHeaderValue> Parameters => _default.Parameters;

        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Leaves IInspectable to default handling. Any other iid is tried on the native object,
        /// with the result's own reference handed out in ppv.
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
        /// Runs before any static member is used, so _factory is ready for As&lt;I&gt;. It names
        /// the namespace and the full runtime class.
        /// </summary>
        static HttpMediaTypeHeaderValue()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpMediaTypeHeaderValue");
        }

        /// <summary>
        /// Only the default view uses _inner alone; the stringable view falls back to the
        /// IWinRTObject reference when _inner is null.
        /// </summary>
        private IHttpMediaTypeHeaderValue CreateDefaultInterface() => (IHttpMediaTypeHeaderValue)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IHttpMediaTypeHeaderValue), _inner);
        private Windows.Foundation.IStringable CreateStringableInterface() => (Windows.Foundation.IStringable)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Foundation.IStringable), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IHttpMediaTypeHeaderValueFactory : WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reads _obj directly, with no fallback.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Instance reads the WeakLazy that the static constructor creates.
            /// </summary>
            internal static _IHttpMediaTypeHeaderValueFactory Instance => _instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// False for this helper, unlike the public wrapper, which reports true.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpMediaTypeHeaderValueFactory()
            {
                _instance = new WinRT.WeakLazy<_IHttpMediaTypeHeaderValueFactory>();
            }
        }

        internal partial class _IHttpMediaTypeHeaderValueStatics : WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Cast through object to the statics interface that Parse and TryParse call.
            /// </summary>
            internal static IHttpMediaTypeHeaderValueStatics Instance => (IHttpMediaTypeHeaderValueStatics)(object)_instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpMediaTypeHeaderValueStatics()
            {
                _instance = new WinRT.WeakLazy<_IHttpMediaTypeHeaderValueStatics>();
            }
        }
    }
}
