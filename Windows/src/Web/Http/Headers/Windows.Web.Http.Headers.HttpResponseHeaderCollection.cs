/*
 * Wraps a Windows Runtime HTTP response-header object so that .NET code can use it as a string
 * dictionary, as an enumerable of pairs and through IStringable. Typed response headers and the
 * two append methods forward to the _default view. Dictionary, enumeration and string members each
 * fetch a lazily created view from _lazyInterfaces, looked up by interface type. Identity is the
 * native pointer: ==, Equals and GetHashCode compare ThisPtr rather than header contents. COM
 * interface queries are passed on to the native object.
 */
using static WinRT.ExceptionHelpers;

namespace Windows.Web.Http.Headers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpResponseHeaderCollection : global::System.Collections.Generic.IDictionary<string, string>,
        Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The native pointer used as identity comes from _inner when present, or otherwise from
        /// the IWinRTObject NativeObject.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// This response-header view serves Append, TryAppendWithoutValidation and every typed
        /// header property. It is read through _defaultLazy, so it is created on first use and
        /// reused afterwards.
        /// </summary>
        private IHttpResponseHeaderCollection _default
        {
            get
            {
                return _defaultLazy.Value;
            }
        }

        /// <summary>
        /// IntPtr.Zero maps to null. Every other pointer goes through MarshalInspectable to produce
        /// the managed wrapper.
        /// </summary>
        public static HttpResponseHeaderCollection FromAbi(global::System.IntPtr thisPtr) => 
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<HttpResponseHeaderCollection>.FromAbi(thisPtr);

        /// <summary>
        /// A null operand counts as IntPtr.Zero. Two nulls are therefore equal, and distinct
        /// wrappers of one native object are equal too.
        /// </summary>
        public static bool operator ==(HttpResponseHeaderCollection x, HttpResponseHeaderCollection y) => ((x is not null) ? x.ThisPtr : global::System.IntPtr.Zero) == ((y is not null) ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(HttpResponseHeaderCollection x, HttpResponseHeaderCollection y) => !(x == y);
        public bool Equals(HttpResponseHeaderCollection other) => this == other;
        public override bool Equals(object obj) => obj is HttpResponseHeaderCollection other && this == other;


        /// <summary>
        /// The hash is built from ThisPtr, the value == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// The interop layer receives _inner as the native reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The tag argument is never read; its type only chooses this overload, which returns
        /// _default.
        /// </summary>
        private IHttpResponseHeaderCollection AsInternal(InterfaceTag<IHttpResponseHeaderCollection> _)
        {
            return _default;
        }

        /// <summary>
        /// The append calls go directly to _default. TryAppendWithoutValidation passes back the
        /// native boolean result unchanged.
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
        /// Looks up the Lazy stored under typeof(IDictionary&lt;string,string&gt;) in
        /// _lazyInterfaces and returns its Value, which every dictionary member below then shares.
        /// </summary>
        private global::System.Collections.Generic.IDictionary<string, string> AsInternal(InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>> _) => ((global::System.Lazy<global::System.Collections.Generic.IDictionary<string, string>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IDictionary<string, string>)]).Value;
        /// <summary>
        /// From here down to the explicit Remove, each member forwards as-is to the dictionary
        /// view. That view decides lookups, duplicates on Add, and whether the collection is
        /// read-only.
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
        /// This ICollection overload removes an entry only if both key and value match, per that
        /// interface's contract. Remove(string) matches on the key only.
        /// </summary>
        bool global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>.Remove(global::System.Collections.Generic.KeyValuePair<string, string> item)
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IDictionary<string, string>>()).Remove(item);
        }

        /// <summary>
        /// Enumeration reads a separate view, stored under the
        /// IEnumerable&lt;KeyValuePair&lt;string,string&gt;&gt; type.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>)]).Value;
        public global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> GetEnumerator()
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>>()).GetEnumerator();
        }

        /// <summary>
        /// The non-generic GetEnumerator delegates to the generic one, so both iterate the same
        /// view.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// String conversion uses the IStringable view, so the result is the native object's text.
        /// </summary>
        private Windows.Foundation.IStringable AsInternal(InterfaceTag<Windows.Foundation.IStringable> _) => ((global::System.Lazy<Windows.Foundation.IStringable>)_lazyInterfaces[typeof(Windows.Foundation.IStringable)]).Value;
        public override string ToString()
        {
            return AsInternal(new InterfaceTag<Windows.Foundation.IStringable>()).ToString();
        }

        /// <summary>
        /// The explicit IStringable.ToString defers to the public override, so both routes agree.
        /// </summary>
        string Windows.Foundation.IStringable.ToString()
        {
            return this.ToString();
        }

        /// <summary>
        /// Typed response headers forward to _default. Age, Date, Location and RetryAfter can be
        /// set. Allow, CacheControl, Connection, ProxyAuthenticate, TransferEncoding and
        /// WwwAuthenticate expose only a getter for their collection.
        /// </summary>
        public global::System.Nullable<global::System.TimeSpan> Age
        {
            get => _default.Age;
            set => _default.Age = value;
        }
        public HttpMethodHeaderValueCollection Allow
        {
            get => _default.Allow;
        }
        public HttpCacheDirectiveHeaderValueCollection CacheControl
        {
            get => _default.CacheControl;
        }
        public HttpConnectionOptionHeaderValueCollection Connection
        {
            get => _default.Connection;
        }
        public global::System.Nullable<global::System.DateTimeOffset> Date
        {
            get => _default.Date;
            set => _default.Date = value;
        }
        public global::System.Uri Location
        {
            get => _default.Location;
            set => _default.Location = value;
        }
        public HttpChallengeHeaderValueCollection ProxyAuthenticate
        {
            get => _default.ProxyAuthenticate;
        }
        public HttpDateOrDeltaHeaderValue RetryAfter
        {
            get => _default.RetryAfter;
            set => _default.RetryAfter = value;
        }
        public HttpTransferCodingHeaderValueCollection TransferEncoding
        {
            get => _default.TransferEncoding;
        }
        public HttpChallengeHeaderValueCollection WwwAuthenticate
        {
            get => _default.WwwAuthenticate;
        }

        /// <summary>
        /// This always returns false, so in GetInterface only the IInspectable comparison can
        /// decline a request before the native query.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        /// <summary>
        /// ppv is cleared first, so each NotHandled return leaves it zero. IInspectable goes back
        /// to the runtime as NotHandled. For other IIDs, a non-negative HRESULT from TryAs means
        /// the native object has that interface, and its pointer is returned as Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The pointer is taken with GetRef before objRef is disposed at the end of the
                // using block.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object refused the IID, so the runtime falls back to its normal lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// This uses _inner with no NativeObject fallback, unlike the other three factories.
        /// </summary>
        private IHttpResponseHeaderCollection CreateDefaultInterface() => (IHttpResponseHeaderCollection)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHttpResponseHeaderCollection), _inner);

        /// <summary>
        /// This factory and the two after it wrap _inner, or NativeObject if _inner is null, in a
        /// SingleInterfaceOptimizedObject for a single interface. The cast through object defers
        /// the interface check to run time.
        /// </summary>
        private global::System.Collections.Generic.IDictionary<string, string> CreateDictionaryInterface() => (global::System.Collections.Generic.IDictionary<string, string>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IDictionary<string, string>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        private global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> CreateEnumerableInterface() => (global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        private Windows.Foundation.IStringable CreateStringableInterface() => (Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        
    }
}
