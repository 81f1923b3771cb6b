/*
 * Wraps three Windows Runtime HTTP objects as .NET classes: multipart form-data content, a request
 * message and a request result. Each member forwards to a native interface held through an object
 * reference. The main interface is reached through _default. The other interfaces are lazily
 * resolved entries in _lazyInterfaces, chosen by InterfaceTag overloads of AsInternal: IDisposable
 * and IStringable for all three, plus the add interface and part enumeration for the multipart
 * content. Constructors get a native object from an activation factory, then register the wrapper
 * against its pointer and initialize helper state, in that order. Equality and hashing rest on the
 * native pointer, and ICustomQueryInterface answers COM queries by asking the native object.
 */
namespace Windows.Web.Http
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpMultipartFormDataContent : global::Windows.Web.Http.IHttpContent, global::System.IDisposable, global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent>, global::System.Collections.IEnumerable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that identity rests on. It is read from _inner when that is set, and
        /// otherwise from the reference exposed through IWinRTObject.NativeObject.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The IHttpContent view is created by _defaultLazy on first access and reused after that.
        /// Every IHttpContent member and Headers go through it.
        /// </summary>
        private global::Windows.Web.Http.IHttpContent _default => _defaultLazy.Value;

        /// <summary>
        /// Activates the runtime class with no arguments and hands the resulting IUnknown reference
        /// to the constructor that takes an IObjectReference.
        /// </summary>
        public HttpMultipartFormDataContent() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.Web.Http.HttpMultipartFormDataContent>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // This must run after the chained constructor, because ThisPtr reads _inner. It
            // registers this wrapper against the native pointer it now holds.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Initializing helper state for _inner is the last construction step and follows
            // registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A constructor initializer cannot hold statements, so the factory call is wrapped in a
        /// lambda that is invoked at once. Its result feeds the chained constructor before the body
        /// runs.
        /// </summary>
        public HttpMultipartFormDataContent(string boundary) :
            this(new global::System.Func<global::WinRT.IObjectReference>(() => {
                // __retval is a raw ABI pointer from the factory's CreateWithBoundary call,
                // carrying the caller's boundary string.
                var __retval = _IHttpMultipartFormDataContentFactory.Instance.CreateWithBoundary(boundary);
                try
                {
                    // Wraps the raw pointer in an object reference, which the chained constructor
                    // then receives.
                    return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                }
                finally
                {
                    // The finally block releases the raw pointer whether wrapping succeeds or
                    // throws, so the reference returned by the factory is not left held.
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            })())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::Windows.Web.Http.HttpMultipartFormDataContent FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null before the marshaler is consulted. Any other pointer is
            // handed to MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.Http.HttpMultipartFormDataContent>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Two wrappers are equal when they carry the same native pointer, not when they are the
        /// same .NET instance. A null operand counts as the zero pointer, so two nulls compare
        /// equal. For example, two wrappers built over one native object are equal even as separate
        /// instances.
        /// </summary>
        public static bool operator ==(HttpMultipartFormDataContent x, HttpMultipartFormDataContent y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(HttpMultipartFormDataContent x, HttpMultipartFormDataContent y) => !(x == y);
        public bool Equals(HttpMultipartFormDataContent other) => this == other;
        public override bool Equals(object obj) => obj is HttpMultipartFormDataContent del && this == del;
        /// <summary>
        /// The hash comes from the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reported as true for this class, while the nested factory class reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The InterfaceTag argument only selects the overload. IHttpContent resolves to _default.
        /// </summary>
        private global::Windows.Web.Http.IHttpContent AsInternal(InterfaceTag<global::Windows.Web.Http.IHttpContent> _) => _default;
        /// <summary>
        /// The multipart interface is looked up in _lazyInterfaces by type and cast back to its
        /// Lazy, so the view is built on first use and then shared.
        /// </summary>
        private global::Windows.Web.Http.IHttpMultipartFormDataContent AsInternal(InterfaceTag<global::Windows.Web.Http.IHttpMultipartFormDataContent> _) => ((global::System.Lazy<global::Windows.Web.Http.IHttpMultipartFormDataContent>)_lazyInterfaces[typeof(global::Windows.Web.Http.IHttpMultipartFormDataContent)]).Value;

        /// <summary>
        /// The three Add overloads all forward to the multipart interface. They differ only in
        /// whether a part name and a file name are passed along.
        /// </summary>
        public void Add(global::Windows.Web.Http.IHttpContent content) => AsInternal(new InterfaceTag<global::Windows.Web.Http.IHttpMultipartFormDataContent>()).Add(content);
        public void Add(global::Windows.Web.Http.IHttpContent content, string name) => AsInternal(new InterfaceTag<global::Windows.Web.Http.IHttpMultipartFormDataContent>()).Add(content, name);
        public void Add(global::Windows.Web.Http.IHttpContent content, string name, string fileName) => AsInternal(new InterfaceTag<global::Windows.Web.Http.IHttpMultipartFormDataContent>()).Add(content, name, fileName);

        /// <summary>
        /// Each public IHttpContent member forwards to _default. Each explicit implementation calls
        /// the public one, so both call paths reach the same native method.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> BufferAllAsync() => _default.BufferAllAsync();
        global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> global::Windows.Web.Http.IHttpContent.BufferAllAsync() => BufferAllAsync();
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, ulong> ReadAsBufferAsync() => _default.ReadAsBufferAsync();
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, ulong> global::Windows.Web.Http.IHttpContent.ReadAsBufferAsync() => ReadAsBufferAsync();
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IInputStream, ulong> ReadAsInputStreamAsync() => _default.ReadAsInputStreamAsync();
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IInputStream, ulong> global::Windows.Web.Http.IHttpContent.ReadAsInputStreamAsync() => ReadAsInputStreamAsync();
        public global::Windows.Foundation.IAsyncOperationWithProgress<string, ulong> ReadAsStringAsync() => _default.ReadAsStringAsync();
        global::Windows.Foundation.IAsyncOperationWithProgress<string, ulong> global::Windows.Web.Http.IHttpContent.ReadAsStringAsync() => ReadAsStringAsync();
        /// <summary>
        /// The return value says whether a length was computed. The value of length is whatever the
        /// native call writes.
        /// </summary>
        public bool TryComputeLength(out ulong length) => _default.TryComputeLength(out length);
        bool global::Windows.Web.Http.IHttpContent.TryComputeLength(out ulong length) => TryComputeLength(out length);
        public global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> WriteToStreamAsync(global::Windows.Storage.Streams.IOutputStream outputStream) => _default.WriteToStreamAsync(outputStream);
        global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> global::Windows.Web.Http.IHttpContent.WriteToStreamAsync(global::Windows.Storage.Streams.IOutputStream outputStream) => WriteToStreamAsync(outputStream);
        /// <summary>
        /// The explicit Headers property defers to the public Headers property further down.
        /// </summary>
        global::Windows.Web.Http.Headers.HttpContentHeaderCollection global::Windows.Web.Http.IHttpContent.Headers => Headers;

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Dispose forwards to the IDisposable view held in _lazyInterfaces rather than to
        /// _default.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent>)]).Value;
        /// <summary>
        /// Enumerating the parts goes through its own lazily resolved view. The non-generic
        /// GetEnumerator below just returns this generic one.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::Windows.Web.Http.IHttpContent> GetEnumerator() => AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent>>()).GetEnumerator();
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// ToString is answered by the native object's IStringable view instead of the default
        /// object.ToString.
        /// </summary>
        public override string ToString() => AsInternal(new InterfaceTag<global::Windows.Foundation.IStringable>()).ToString();
        string global::Windows.Foundation.IStringable.ToString() => ToString();

        public global::Windows.Web.Http.Headers.HttpContentHeaderCollection Headers => _default.Headers;

        /// <summary>
        /// No interface is treated as overridable, so GetInterface never declines on this ground.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Answers COM QueryInterface calls on this wrapper. IInspectable is left to the default
        /// handling. Any other IID is asked of the native object, and a match hands a reference
        /// back through ppv.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv is cleared first, so every NotHandled path returns it as zero.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the requested
            // IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // GetRef supplies the pointer stored in ppv. The using block then disposes objRef
                // itself.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // An unsupported IID falls through here with ppv still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Each Make method wraps the native reference in a SingleInterfaceOptimizedObject cast to
        /// one interface. MakeHttpContent passes _inner as is, while the other Make methods fall
        /// back to NativeObject when _inner is null.
        /// </summary>
        private global::Windows.Web.Http.IHttpContent MakeHttpContent() => (global::Windows.Web.Http.IHttpContent)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.IHttpContent), _inner);
        private global::Windows.Web.Http.IHttpMultipartFormDataContent MakeMultipartFormDataContent() => (global::Windows.Web.Http.IHttpMultipartFormDataContent)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.IHttpMultipartFormDataContent), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::System.IDisposable MakeDisposable() => (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent> MakeEnumerable() => (global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.IHttpContent>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Foundation.IStringable MakeStringable() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IHttpMultipartFormDataContentFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The factory's pointer comes from _obj alone, with no fallback.
            /// </summary>
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Instance reads the value held in _instance.
            /// </summary>
            internal static _IHttpMultipartFormDataContentFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// The static constructor runs before the class is first used, so _instance exists
            /// before Instance is read.
            /// </summary>
            static _IHttpMultipartFormDataContentFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IHttpMultipartFormDataContentFactory>();
            }
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpRequestMessage : global::System.IDisposable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The pointer rule matches the multipart content: _inner first, then NativeObject.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The IHttpRequestMessage view is built by _defaultLazy on first access. Every property
        /// below reads or writes through it.
        /// </summary>
        private global::Windows.Web.Http.IHttpRequestMessage _default => _defaultLazy.Value;

        /// <summary>
        /// Activates an empty request message, then registers and initializes in the same order as
        /// the other constructors.
        /// </summary>
        public HttpRequestMessage() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.Web.Http.HttpRequestMessage>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Passes method and uri to the factory's Create call. The raw result is wrapped and then
        /// released in finally, as in the boundary constructor.
        /// </summary>
        public HttpRequestMessage(global::Windows.Web.Http.HttpMethod method, global::System.Uri uri) :
            this(new global::System.Func<global::WinRT.IObjectReference>(() => {
                var __retval = _IHttpRequestMessageFactory.Instance.Create(method, uri);
                try
                {
                    return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                }
                finally
                {
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            })())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::Windows.Web.Http.HttpRequestMessage FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer gives null. Any other pointer is handed to the marshaler.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.Http.HttpRequestMessage>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Equality compares native pointers, with null treated as the zero pointer.
        /// </summary>
        public static bool operator ==(HttpRequestMessage x, HttpRequestMessage y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(HttpRequestMessage x, HttpRequestMessage y) => !(x == y);
        public bool Equals(HttpRequestMessage other) => this == other;
        public override bool Equals(object obj) => obj is HttpRequestMessage del && this == del;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The request message interface is served by _default, not by _lazyInterfaces.
        /// </summary>
        private global::Windows.Web.Http.IHttpRequestMessage AsInternal(InterfaceTag<global::Windows.Web.Http.IHttpRequestMessage> _) => _default;

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Dispose forwards to the lazily resolved IDisposable view.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// The string comes from the native IStringable view.
        /// </summary>
        public override string ToString() => AsInternal(new InterfaceTag<global::Windows.Foundation.IStringable>()).ToString();
        string global::Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// Reads and writes go straight to the native object. The wrapper keeps no copy, so a read
        /// after a set returns whatever the native object now holds.
        /// </summary>
        public global::Windows.Web.Http.IHttpContent Content
        {
            get => _default.Content;
            set => _default.Content = value;
        }

        /// <summary>
        /// Headers returns the native collection on each access, with no caching in this wrapper.
        /// </summary>
        public global::Windows.Web.Http.Headers.HttpRequestHeaderCollection Headers => _default.Headers;

        public global::Windows.Web.Http.HttpMethod Method
        {
            get => _default.Method;
            set => _default.Method = value;
        }

        /// <summary>
        /// Properties returns the dictionary from the native interface. The wrapper makes no copy
        /// of it.
        /// </summary>
        public global::System.Collections.Generic.IDictionary<string, object> Properties => _default.Properties;

        /// <summary>
        /// Like Content and Method, RequestUri has both accessors forwarding to _default.
        /// </summary>
        public global::System.Uri RequestUri
        {
            get => _default.RequestUri;
            set => _default.RequestUri = value;
        }

        /// <summary>
        /// TransportInformation has no setter on this wrapper.
        /// </summary>
        public global::Windows.Web.Http.HttpTransportInformation TransportInformation => _default.TransportInformation;

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// QueryInterface is handled as for the multipart content. IInspectable and unsupported
        /// IIDs return NotHandled with ppv zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
        /// MakeRequestMessage uses _inner without a fallback. The two views below fall back to
        /// NativeObject when _inner is null.
        /// </summary>
        private global::Windows.Web.Http.IHttpRequestMessage MakeRequestMessage() => (global::Windows.Web.Http.IHttpRequestMessage)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.IHttpRequestMessage), _inner);
        private global::System.IDisposable MakeDisposable() => (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Foundation.IStringable MakeStringable() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IHttpRequestMessageFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            internal static _IHttpRequestMessageFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpRequestMessageFactory()
            {
                // _instance is assigned once here, before Instance can be read.
                _instance = new global::WinRT.WeakLazy<_IHttpRequestMessageFactory>();
            }
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class HttpRequestResult : global::System.IDisposable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same pointer rule as the two classes above.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The IHttpRequestResult view is built by _defaultLazy on first access. The four read-only
        /// properties go through it.
        /// </summary>
        private global::Windows.Web.Http.IHttpRequestResult _default => _defaultLazy.Value;

        /// <summary>
        /// No constructor is declared in this class. FromAbi turns a native pointer into a wrapper,
        /// and a zero pointer gives null.
        /// </summary>
        public static global::Windows.Web.Http.HttpRequestResult FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.Http.HttpRequestResult>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Equality compares native pointers, so two wrappers over one result are equal.
        /// </summary>
        public static bool operator ==(HttpRequestResult x, HttpRequestResult y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(HttpRequestResult x, HttpRequestResult y) => !(x == y);
        public bool Equals(HttpRequestResult other) => this == other;
        public override bool Equals(object obj) => obj is HttpRequestResult del && this == del;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The result interface resolves to _default. The IDisposable and IStringable views come
        /// from _lazyInterfaces.
        /// </summary>
        private global::Windows.Web.Http.IHttpRequestResult AsInternal(InterfaceTag<global::Windows.Web.Http.IHttpRequestResult> _) => _default;

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Dispose forwards to the IDisposable view.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        public override string ToString() => AsInternal(new InterfaceTag<global::Windows.Foundation.IStringable>()).ToString();
        string global::Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// Every result property is read from the native object on each access. None has a setter,
        /// and the wrapper caches nothing.
        /// </summary>
        public global::System.Exception ExtendedError => _default.ExtendedError;
        public global::Windows.Web.Http.HttpRequestMessage RequestMessage => _default.RequestMessage;
        public global::Windows.Web.Http.HttpResponseMessage ResponseMessage => _default.ResponseMessage;
        /// <summary>
        /// Succeeded is taken from the native result object, like the other three properties.
        /// </summary>
        public bool Succeeded => _default.Succeeded;

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// QueryInterface is handled the same way as in the other two classes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
        /// MakeRequestResult uses _inner directly. MakeDisposable and MakeStringable fall back to
        /// NativeObject when _inner is null.
        /// </summary>
        private global::Windows.Web.Http.IHttpRequestResult MakeRequestResult() => (global::Windows.Web.Http.IHttpRequestResult)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.IHttpRequestResult), _inner);
        private global::System.IDisposable MakeDisposable() => (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Foundation.IStringable MakeStringable() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
