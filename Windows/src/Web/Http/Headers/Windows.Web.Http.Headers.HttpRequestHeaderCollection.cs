/*
 * Wraps a Windows Runtime HTTP request-header object so that .NET code can use it as a string
 * dictionary, as an enumerable of pairs and through IStringable. Each member forwards to one of
 * several interface views over the same native reference. Append, TryAppendWithoutValidation and
 * the typed header properties go through _default. The dictionary, enumeration and ToString
 * members fetch views that are built lazily and stored in _lazyInterfaces, keyed by interface
 * type. Equality and hashing compare native pointers, not header contents, and COM interface
 * queries are answered by asking the native object directly.
 */
using static WinRT.ExceptionHelpers;

namespace Windows.Web.Http.Headers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpRequestHeaderCollection : global::System.Collections.Generic.IDictionary<string, string>,
        Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This is the native pointer that gives the wrapper its identity for ==, != and
        /// GetHashCode. It is taken from _inner when that is set, and otherwise from the
        /// IWinRTObject NativeObject.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// This is the request-header view used by the append methods and every typed header
        /// property. _defaultLazy creates it on first access, and each later read returns that same
        /// instance.
        /// </summary>
        private IHttpRequestHeaderCollection _default
        {
            get
            {
                return _defaultLazy.Value;
            }
        }

        /// <summary>
        /// A zero pointer yields null rather than a wrapper. Any other pointer is passed to
        /// MarshalInspectable to get the managed projection.
        /// </summary>
        public static HttpRequestHeaderCollection FromAbi(global::System.IntPtr thisPtr) => 
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<HttpRequestHeaderCollection>.FromAbi(thisPtr);

        /// <summary>
        /// Both sides are reduced to ThisPtr, with null mapped to IntPtr.Zero. Two nulls therefore
        /// compare equal, and two separate managed wrappers around one native pointer also compare
        /// equal.
        /// </summary>
        public static bool operator ==(HttpRequestHeaderCollection x, HttpRequestHeaderCollection y) => ((x is not null) ? x.ThisPtr : global::System.IntPtr.Zero) == ((y is not null) ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(HttpRequestHeaderCollection x, HttpRequestHeaderCollection y) => !(x == y);
        public bool Equals(HttpRequestHeaderCollection other) => this == other;
        public override bool Equals(object obj) => obj is HttpRequestHeaderCollection other && this == other;


        /// <summary>
        /// The hash is taken from the same ThisPtr that == compares, so wrappers that are equal
        /// always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// The interop layer is handed _inner as this object's native reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The unused tag parameter exists only to pick this overload by type. The result is the
        /// same view as _default.
        /// </summary>
        private IHttpRequestHeaderCollection AsInternal(InterfaceTag<IHttpRequestHeaderCollection> _)
        {
            return _default;
        }

        /// <summary>
        /// Both append methods pass the name and value straight to _default. Append returns
        /// nothing, while TryAppendWithoutValidation returns the native call's boolean result.
        /// </summary>
        public void Append(string name, string value)
        {
            _default.Append(name, value);
        }

        public bool TryAppendWithoutValidation(string name, string value)
        {
            return _default.TryAppendWithoutValidation(name, value);
        }

        /// <summary>
        /// Reads the Lazy stored in _lazyInterfaces under typeof(IDictionary&lt;string,string&gt;)
        /// and returns its Value. The view is therefore created once and shared by every dictionary
        /// member below.
        /// </summary>
        private global::System.Collections.Generic.IDictionary<string, string> AsInternal(InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>> _) => ((global::System.Lazy<global::System.Collections.Generic.IDictionary<string, string>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IDictionary<string, string>)]).Value;
        /// <summary>
        /// Every member from here through the explicit Remove forwards unchanged to that dictionary
        /// view. Key matching, duplicate-key handling in Add, and read-only checks are decided by
        /// the view, not by this class.
        /// </summary>
        public global::System.Collections.Generic.ICollection<string> Keys
        {
            get => AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Keys;
        }
        public global::System.Collections.Generic.ICollection<string> Values
        {
            get => AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Values;
        }
        public int Count
        {
            get => AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Count;
        }
        public bool IsReadOnly
        {
            get => AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).IsReadOnly;
        }
        public string this[string key]
        {
            get => AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>())[key];
            set => AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>())[key] = value;
        }
        public void Add(string key, string value)
        {
            AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).ContainsKey(key);
        }

        public bool Remove(string key)
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Remove(key);
        }

        public bool TryGetValue(string key, out string value)
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).TryGetValue(key, out value);
        }

        public void Add(global::System.Collections.Generic.KeyValuePair<string, string> item)
        {
            AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Add(item);
        }

        public void Clear()
        {
            AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Clear();
        }

        public bool Contains(global::System.Collections.Generic.KeyValuePair<string, string> item)
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Contains(item);
        }

        public void CopyTo(global::System.Collections.Generic.KeyValuePair<string, string>[] array, int arrayIndex)
        {
            AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// This explicit ICollection overload removes a pair only when both key and value match, as
        /// that interface's contract requires. The public Remove(string) matches on the key alone.
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>.Remove(global::System.Collections.Generic.KeyValuePair<string, string> item)
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Remove(item);
        }

        /// <summary>
        /// Enumeration uses its own view, stored in _lazyInterfaces under the
        /// IEnumerable&lt;KeyValuePair&lt;string,string&gt;&gt; type, rather than the dictionary
        /// view.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>)]).Value;
        public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> GetEnumerator()
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>>()).GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator reuses the generic one, so both walk the same view.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// ToString goes through the IStringable view, so the text comes from the native object and
        /// not from object.ToString.
        /// </summary>
        private Windows.Foundation.IStringable AsInternal(InterfaceTag<Windows.Foundation.IStringable> _) => ((global::System.Lazy<Windows.Foundation.IStringable>)_lazyInterfaces[typeof(Windows.Foundation.IStringable)]).Value;
        public override string ToString()
        {
            return AsInternal(new InterfaceTag<Windows.Foundation.IStringable>()).ToString();
        }

        /// <summary>
        /// The explicit IStringable.ToString calls the public override, so both routes give the
        /// same string.
        /// </summary>
        string Windows.Foundation.IStringable.ToString()
        {
            return this.ToString();
        }

        /// <summary>
        /// Each typed header property forwards to _default. Collection-valued headers such as
        /// Accept, CacheControl and UserAgent have getters only, so this class never replaces the
        /// collection object. Scalar headers such as Authorization, Date, Host and Referer also
        /// have setters.
        /// </summary>
        public HttpMediaTypeWithQualityHeaderValueCollection Accept
        {
            get => _default.Accept;
        }
        public HttpContentCodingWithQualityHeaderValueCollection AcceptEncoding
        {
            get => _default.AcceptEncoding;
        }
        public HttpLanguageRangeWithQualityHeaderValueCollection AcceptLanguage
        {
            get => _default.AcceptLanguage;
        }
        public HttpCredentialsHeaderValue Authorization
        {
            get => _default.Authorization;
            set => _default.Authorization = value;
        }
        public HttpCacheDirectiveHeaderValueCollection CacheControl
        {
            get => _default.CacheControl;
        }
        public HttpConnectionOptionHeaderValueCollection Connection
        {
            get => _default.Connection;
        }
        public HttpCookiePairHeaderValueCollection Cookie
        {
            get => _default.Cookie;
        }
        public global::System.Nullable<global::System.DateTimeOffset> Date
        {
            get => _default.Date;
            set => _default.Date = value;
        }
        public HttpExpectationHeaderValueCollection Expect
        {
            get => _default.Expect;
        }
        public string From
        {
            get => _default.From;
            set => _default.From = value;
        }
        public Windows.Networking.HostName Host
        {
            get => _default.Host;
            set => _default.Host = value;
        }
        public global::System.Nullable<global::System.DateTimeOffset> IfModifiedSince
        {
            get => _default.IfModifiedSince;
            set => _default.IfModifiedSince = value;
        }
        public global::System.Nullable<global::System.DateTimeOffset> IfUnmodifiedSince
        {
            get => _default.IfUnmodifiedSince;
            set => _default.IfUnmodifiedSince = value;
        }
        public global::System.Nullable<uint> MaxForwards
        {
            get => _default.MaxForwards;
            set => _default.MaxForwards = value;
        }
        public HttpCredentialsHeaderValue ProxyAuthorization
        {
            get => _default.ProxyAuthorization;
            set => _default.ProxyAuthorization = value;
        }
        public global::System.Uri Referer
        {
            get => _default.Referer;
            set => _default.Referer = value;
        }
        public HttpTransferCodingHeaderValueCollection TransferEncoding
        {
            get => _default.TransferEncoding;
        }
        public HttpProductInfoHeaderValueCollection UserAgent
        {
            get => _default.UserAgent;
        }

        /// <summary>
        /// This always returns false, so GetInterface never declines an interface because of this
        /// check. IInspectable is the only interface declined up front.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        /// <summary>
        /// This is the COM QueryInterface hook. ppv starts as default, so every NotHandled return
        /// leaves it zero. An IInspectable request is returned as NotHandled so the runtime's own
        /// handling answers it. Any other IID is requested from the native object through TryAs,
        /// and a non-negative HRESULT means the native object supports that interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // GetRef hands out a pointer for ppv before the using block disposes objRef.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // TryAs failed, so NotHandled lets the runtime carry on with its default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Unlike the three factories below, this wraps _inner alone, with no NativeObject
        /// fallback.
        /// </summary>
        private IHttpRequestHeaderCollection CreateDefaultInterface() => (IHttpRequestHeaderCollection)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHttpRequestHeaderCollection), _inner);

        /// <summary>
        /// This factory and the two after it wrap _inner, or NativeObject when _inner is null, in a
        /// SingleInterfaceOptimizedObject for one interface type. Casting through object turns the
        /// conversion into a run-time interface cast.
        /// </summary>
        private global::System.Collections.Generic.IDictionary<string, string> CreateDictionaryInterface() => (global::System.Collections.Generic.IDictionary<string, string>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IDictionary<string, string>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        private global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> CreateEnumerableInterface() => (global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        private Windows.Foundation.IStringable CreateStringableInterface() => (Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        
    }
}
