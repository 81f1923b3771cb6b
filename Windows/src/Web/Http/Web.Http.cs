/*
 * Wraps three native HTTP classes so .NET code can use them as ordinary objects: a response
 * message, content read from an input stream, and content built from a string. Each class holds a
 * reference to its native object and forwards every property and method call to it. A constructor
 * asks a factory, or the activation factory, for a native instance, turns the raw pointer into an
 * object reference and releases the raw pointer, then registers the new wrapper against that
 * pointer. Most calls go through `_default`, the primary interface view. `Dispose` and `ToString`
 * use views cached in `_lazyInterfaces` under their interface type. Equality and hashing compare
 * native pointers rather than managed references.
 */
#pragma warning disable 0108

#pragma warning disable 0169

namespace Windows.Web.Http
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpResponseMessage : global::System.IDisposable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer of the wrapped object, read from `_inner`, with a fallback through
        /// the `IWinRTObject.NativeObject` view. Registration, equality and hashing all use this
        /// value, so it must be readable once the chained constructor has set `_inner`.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Primary interface view used by every property and by `EnsureSuccessStatusCode`. It is
        /// read from `_defaultLazy` on each access rather than stored in a field here.
        /// </summary>
        private IHttpResponseMessage _default => _defaultLazy.Value;

        /// <summary>
        /// Creates a native response with default settings through the activation factory, asking
        /// for a plain `IUnknown` reference. The chained constructor runs first, so `_inner` is set
        /// before the body reads `ThisPtr`.
        /// </summary>
        public HttpResponseMessage() :
                this(global::WinRT.ActivationFactory<HttpResponseMessage>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Maps the native pointer back to this wrapper. It must come after the chained
            // constructor, because `ThisPtr` reads `_inner`.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// The immediately invoked delegate lets the constructor initializer run statements, which
        /// an initializer cannot hold directly.
        /// `_IHttpResponseMessageFactory.Instance.Create(statusCode)` returns a raw pointer that is
        /// converted into an object reference for the chained constructor.
        /// </summary>
        public HttpResponseMessage(Windows.Web.Http.HttpStatusCode statusCode) : this(new global::System.Func<global::WinRT.IObjectReference>(() => {
            var __return_value__ = _IHttpResponseMessageFactory.Instance.Create(statusCode);
            
            try
            {
                // Produces the managed object reference that owns its own hold on the native
                // object. The raw pointer is still needed only until the `finally` block.
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__return_value__);
            }
            finally
            {
                // Releases the raw pointer's reference whether the conversion succeeded or threw,
                // so the object reference stays the only owner here. If this release were dropped,
                // the native object would leak one reference per construction.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__return_value__);
            }
        }).Invoke())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null without calling the marshaler. Any other pointer is handed
        /// to `MarshalInspectable` to get a managed `HttpResponseMessage`.
        /// </summary>
        public static HttpResponseMessage FromAbi(nint thisPtr)
        {
            return thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<HttpResponseMessage>.FromAbi(thisPtr);
        }

        /// <summary>
        /// A null operand counts as pointer 0. So two nulls compare equal, and a null against a
        /// wrapper whose pointer is, say, 0x1000 compares 0 with 0x1000 and gives false. Two
        /// distinct wrappers with the same `ThisPtr` compare equal.
        /// </summary>
        public static bool operator ==(HttpResponseMessage x, HttpResponseMessage y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        /// <summary>
        /// Defined through `==` so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(HttpResponseMessage x, HttpResponseMessage y) => !(x == y);
        public bool Equals(HttpResponseMessage other) => this == other;
        /// <summary>
        /// Any argument that is not an `HttpResponseMessage`, null included, fails the type test
        /// and gives false before pointers are compared.
        /// </summary>
        public override bool Equals(object obj) => obj is HttpResponseMessage other && this == other;
        /// <summary>
        /// Hashes the same `ThisPtr` that `==` compares, so wrappers that are equal always produce
        /// equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Lets the interop layer unwrap this object to `_inner` when it is passed back to native
        /// code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The `InterfaceTag` argument only selects this overload at compile time; its value is
        /// never read.
        /// </summary>
        private IHttpResponseMessage AsInternal(InterfaceTag<IHttpResponseMessage> _) => _default;

        /// <summary>
        /// Forwards to the native method and returns its result cast to `HttpResponseMessage`.
        /// </summary>
        public Windows.Web.Http.HttpResponseMessage EnsureSuccessStatusCode() {
            var __return_value__ = _default.EnsureSuccessStatusCode();
            return ((Windows.Web.Http.HttpResponseMessage)__return_value__);
        }

        /// <summary>
        /// Looks up the entry stored under `typeof(IDisposable)` and casts it to
        /// `Lazy&lt;IDisposable&gt;`, so the view is built at most once, on first use. If that
        /// entry held another type, the cast would throw `InvalidCastException`.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Disposal goes to the native object through the disposable view, not through `_default`.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// The text comes from the native `IStringable` view, so it reflects the native object's
        /// state.
        /// </summary>
        public override string ToString() => AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
        /// <summary>
        /// The explicit interface member reuses the override, so both call paths return the same
        /// string.
        /// </summary>
        string global::Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// Getter and setter pass straight through to the native object with identity casts. No
        /// value is cached here, so each access crosses to native code.
        /// </summary>
        public Windows.Web.Http.IHttpContent Content {
            get
            {
                var __return_value__ = _default.Content;
                return ((Windows.Web.Http.IHttpContent)__return_value__);
            }
            set
            {
                _default.Content = (Windows.Web.Http.IHttpContent)value;
            }
        }

        /// <summary>
        /// Read-only here; the header collection itself is returned, so changes to it act on the
        /// native headers.
        /// </summary>
        public Windows.Web.Http.Headers.HttpResponseHeaderCollection Headers {
            get
            {
                var __return_value__ = _default.Headers;
                return ((Windows.Web.Http.Headers.HttpResponseHeaderCollection)__return_value__);
            }
        }

        /// <summary>
        /// Computed by the native object on every read, so it follows later changes to
        /// `StatusCode`.
        /// </summary>
        public bool IsSuccessStatusCode {
            get
            {
                var __return_value__ = _default.IsSuccessStatusCode;
                return ((System.Boolean)__return_value__);
            }
        }

        /// <summary>
        /// Reads and writes go directly to the native object; nothing is cached on the managed
        /// side.
        /// </summary>
        public string ReasonPhrase {
            get
            {
                var __return_value__ = _default.ReasonPhrase;
                return ((System.String)__return_value__);
            }
            set
            {
                _default.ReasonPhrase = (System.String)value;
            }
        }

        /// <summary>
        /// The request linked to this response, stored and returned by the native object.
        /// </summary>
        public Windows.Web.Http.HttpRequestMessage RequestMessage {
            get
            {
                var __return_value__ = _default.RequestMessage;
                return ((Windows.Web.Http.HttpRequestMessage)__return_value__);
            }
            set
            {
                _default.RequestMessage = (Windows.Web.Http.HttpRequestMessage)value;
            }
        }

        /// <summary>
        /// Passed through unchanged in both directions as a `HttpResponseMessageSource` value.
        /// </summary>
        public Windows.Web.Http.HttpResponseMessageSource Source {
            get
            {
                var __return_value__ = _default.Source;
                return ((Windows.Web.Http.HttpResponseMessageSource)__return_value__);
            }
            set
            {
                _default.Source = (Windows.Web.Http.HttpResponseMessageSource)value;
            }
        }

        /// <summary>
        /// Setting this changes what `IsSuccessStatusCode` reports on its next read, because both
        /// are served by the same native object.
        /// </summary>
        public Windows.Web.Http.HttpStatusCode StatusCode {
            get
            {
                var __return_value__ = _default.StatusCode;
                return ((Windows.Web.Http.HttpStatusCode)__return_value__);
            }
            set
            {
                _default.StatusCode = (Windows.Web.Http.HttpStatusCode)value;
            }
        }

        /// <summary>
        /// Passed through unchanged in both directions as a `HttpVersion` value.
        /// </summary>
        public Windows.Web.Http.HttpVersion Version {
            get
            {
                var __return_value__ = _default.Version;
                return ((Windows.Web.Http.HttpVersion)__return_value__);
            }
            set
            {
                _default.Version = (Windows.Web.Http.HttpVersion)value;
            }
        }

        /// <summary>
        /// Returns false for every IID. So in `GetInterface` only the `IInspectable` comparison can
        /// short-circuit the lookup.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return
                false;
        }

        /// <summary>
        /// Answers interface queries made on this managed object. `IInspectable` is left to the
        /// runtime by returning `NotHandled`; any other IID is asked of the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every `NotHandled` return leaves the caller with a zero
            // pointer.
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // `TryAs` returns an HRESULT; any non-negative value, such as 0, counts as success and
            // yields `objRef`. A negative value falls through to `NotHandled`.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // Disposes the temporary reference when the block ends, on both the return path
                // and the exception path.
                using (objRef)
                {
                    // `GetRef` takes a separate reference for the caller, so `ppv` stays valid
                    // after `objRef` is disposed. The caller owns that reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Builds the primary view over `_inner`. The double cast through `object` is needed
        /// because `SingleInterfaceOptimizedObject` provides the interface by dynamic casting
        /// rather than by declaring it.
        /// </summary>
        private Windows.Web.Http.IHttpResponseMessage CreateDefaultInterface() => (Windows.Web.Http.IHttpResponseMessage)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Web.Http.IHttpResponseMessage), _inner);
        /// <summary>
        /// Same pattern for the disposable view, falling back to the `NativeObject` view when
        /// `_inner` is null.
        /// </summary>
        private global::System.IDisposable CreateDisposableInterface() => (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        /// <summary>
        /// Same pattern for the stringable view, with the same fallback when `_inner` is null.
        /// </summary>
        private global::Windows.Foundation.IStringable CreateStringableInterface() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IHttpResponseMessageFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of the factory's own native object, read from `_obj`.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// A single shared factory wrapper, used by the `HttpResponseMessage(HttpStatusCode)`
            /// constructor.
            /// </summary>
            private static readonly global::WinRT.WeakLazy<_IHttpResponseMessageFactory> _instance = new global::WinRT.WeakLazy<_IHttpResponseMessageFactory>();

            /// <summary>
            /// Every status-code construction reads the factory through this property.
            /// </summary>
            internal static _IHttpResponseMessageFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the runtime classes in this file, the factory reports that it cannot be
            /// unwrapped to its native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpStreamContent : Windows.Web.Http.IHttpContent, global::System.IDisposable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer for the stream content, resolved the same way as in
        /// `HttpResponseMessage`.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The primary view here is `IHttpContent`; all read, write, buffer and header calls go
        /// through it.
        /// </summary>
        private IHttpContent _default => _defaultLazy.Value;

        /// <summary>
        /// Builds native content over `content` through `_IHttpStreamContentFactory`. The input
        /// stream is passed as-is, and the raw result pointer is released in `finally` once it has
        /// been wrapped.
        /// </summary>
        public HttpStreamContent(Windows.Storage.Streams.IInputStream content) : this(new global::System.Func<global::WinRT.IObjectReference>(() => {
            var __return_value__ = _IHttpStreamContentFactory.Instance.CreateFromInputStream(content);
            
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__return_value__);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__return_value__);
            }
        }).Invoke())
        {
            // Registration follows the chained constructor so that `ThisPtr` can read an
            // initialized `_inner`.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero maps to null; any other pointer is marshaled to an `HttpStreamContent`.
        /// </summary>
        public static HttpStreamContent FromAbi(nint thisPtr)
        {
            return thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<HttpStreamContent>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Pointer identity, with null treated as 0, exactly as for response messages.
        /// </summary>
        public static bool operator ==(HttpStreamContent x, HttpStreamContent y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator !=(HttpStreamContent x, HttpStreamContent y) => !(x == y);
        public bool Equals(HttpStreamContent other) => this == other;
        /// <summary>
        /// A non-`HttpStreamContent` argument, or null, gives false.
        /// </summary>
        public override bool Equals(object obj) => obj is HttpStreamContent other && this == other;
        /// <summary>
        /// Kept consistent with `==` by hashing the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The tag argument only picks the overload.
        /// </summary>
        private IHttpContent AsInternal(InterfaceTag<IHttpContent> _) => _default;

        /// <summary>
        /// Returns the native async operation directly. Its result and its progress reports are
        /// both `UInt64` values.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 > BufferAllAsync() {
            var __return_value__ = _default.BufferAllAsync();
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 >)__return_value__);
        }
        /// <summary>
        /// Each explicit `IHttpContent` member delegates to the public method, so calls through the
        /// interface and through the class reach the same native call.
        /// </summary>
        global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 > Windows.Web.Http.IHttpContent.BufferAllAsync()
        {
            return BufferAllAsync();
        }

        /// <summary>
        /// Returns the native operation that yields the content as an `IBuffer`, with `UInt64`
        /// progress.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IBuffer, System.UInt64 > ReadAsBufferAsync() {
            var __return_value__ = _default.ReadAsBufferAsync();
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IBuffer, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IBuffer, System.UInt64 > Windows.Web.Http.IHttpContent.ReadAsBufferAsync()
        {
            return ReadAsBufferAsync();
        }

        /// <summary>
        /// Returns the native operation that yields an `IInputStream` over the content.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IInputStream, System.UInt64 > ReadAsInputStreamAsync() {
            var __return_value__ = _default.ReadAsInputStreamAsync();
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IInputStream, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IInputStream, System.UInt64 > Windows.Web.Http.IHttpContent.ReadAsInputStreamAsync()
        {
            return ReadAsInputStreamAsync();
        }

        /// <summary>
        /// Returns the native operation that yields the content as a string.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < System.String, System.UInt64 > ReadAsStringAsync() {
            var __return_value__ = _default.ReadAsStringAsync();
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < System.String, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < System.String, System.UInt64 > Windows.Web.Http.IHttpContent.ReadAsStringAsync()
        {
            return ReadAsStringAsync();
        }

        /// <summary>
        /// Both the return value and `length` come straight from the native call; no value is
        /// computed on the managed side.
        /// </summary>
        public bool TryComputeLength(out ulong length) {
            var __return_value__ = _default.TryComputeLength(out length);
            return ((bool)__return_value__);
        }
        bool Windows.Web.Http.IHttpContent.TryComputeLength(out ulong length)
        {
            return TryComputeLength(out length);
        }

        /// <summary>
        /// `outputStream` is passed through unchanged. The returned operation reports `UInt64`
        /// progress and result.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 > WriteToStreamAsync(Windows.Storage.Streams.IOutputStream outputStream) {
            var __return_value__ = _default.WriteToStreamAsync(outputStream);
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 > Windows.Web.Http.IHttpContent.WriteToStreamAsync(Windows.Storage.Streams.IOutputStream outputStream)
        {
            return WriteToStreamAsync(outputStream);
        }
        /// <summary>
        /// Maps the interface's `Headers` onto the public property, so both return the same
        /// collection.
        /// </summary>
        Windows.Web.Http.Headers.HttpContentHeaderCollection Windows.Web.Http.IHttpContent.Headers => Headers;

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Disposal forwards to the native object through the cached disposable view.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// Text comes from the native `IStringable` view.
        /// </summary>
        public override string ToString() => AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
        string global::Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// Returns the native content header collection on each read.
        /// </summary>
        public Windows.Web.Http.Headers.HttpContentHeaderCollection Headers {
            get
            {
                var __return_value__ = _default.Headers;
                return ((Windows.Web.Http.Headers.HttpContentHeaderCollection)__return_value__);
            }
        }

        /// <summary>
        /// Always false, so no IID is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return
                false;
        }

        /// <summary>
        /// Same query logic as for response messages: `IInspectable` is not handled, any other IID
        /// is sought on the native object, and on success a new reference is handed to the caller.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from `TryAs` means the interface exists.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference returned here survives disposal of `objRef`.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Primary view over `_inner`, typed as `IHttpContent`.
        /// </summary>
        private Windows.Web.Http.IHttpContent CreateDefaultInterface() => (Windows.Web.Http.IHttpContent)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Web.Http.IHttpContent), _inner);
        /// <summary>
        /// Disposable and stringable views fall back to the `NativeObject` view when `_inner` is
        /// null.
        /// </summary>
        private global::System.IDisposable CreateDisposableInterface() => (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Foundation.IStringable CreateStringableInterface() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IHttpStreamContentFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Factory pointer read from `_obj`.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// A shared factory instance, used by the stream constructor.
            /// </summary>
            private static readonly global::WinRT.WeakLazy<_IHttpStreamContentFactory> _instance = new global::WinRT.WeakLazy<_IHttpStreamContentFactory>();

            internal static _IHttpStreamContentFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory reports that it cannot be unwrapped to its native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpStringContent : Windows.Web.Http.IHttpContent, global::System.IDisposable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer for the string content, resolved from `_inner` as in the other classes.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Primary `IHttpContent` view used by every content operation here.
        /// </summary>
        private IHttpContent _default => _defaultLazy.Value;

        /// <summary>
        /// Creates native content from `content` alone. The overloads below differ only in which
        /// factory method they call and how many arguments they pass.
        /// </summary>
        public HttpStringContent(string content) : this(new global::System.Func<global::WinRT.IObjectReference>(() => {
            var __return_value__ = _IHttpStringContentFactory.Instance.CreateFromString(content);
            
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__return_value__);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__return_value__);
            }
        }).Invoke())
        {
            // Registers the wrapper once `_inner` is known.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Passes the requested `UnicodeEncoding` to the factory along with the text.
        /// </summary>
        public HttpStringContent(string content, Windows.Storage.Streams.UnicodeEncoding encoding) : this(new global::System.Func<global::WinRT.IObjectReference>(() => {
            var __return_value__ = _IHttpStringContentFactory.Instance.CreateFromStringWithEncoding(content, encoding);
            
            try
            {
                // Converts the raw pointer; the `finally` block releases it even if conversion
                // throws.
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__return_value__);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__return_value__);
            }
        }).Invoke())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Passes text, encoding and media type to the factory in one call.
        /// </summary>
        public HttpStringContent(string content, Windows.Storage.Streams.UnicodeEncoding encoding, string mediaType) : this(new global::System.Func<global::WinRT.IObjectReference>(() => {
            var __return_value__ = _IHttpStringContentFactory.Instance.CreateFromStringWithEncodingAndMediaType(content, encoding, mediaType);
            
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__return_value__);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__return_value__);
            }
        }).Invoke())
        {
            // Same registration and setup order as the other constructors.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero gives null; otherwise the pointer is marshaled to an `HttpStringContent`.
        /// </summary>
        public static HttpStringContent FromAbi(nint thisPtr)
        {
            return thisPtr == (nint)0 ? null : global::WinRT.MarshalInspectable<HttpStringContent>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares native pointers, treating null as 0.
        /// </summary>
        public static bool operator ==(HttpStringContent x, HttpStringContent y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        public static bool operator !=(HttpStringContent x, HttpStringContent y) => !(x == y);
        public bool Equals(HttpStringContent other) => this == other;
        public override bool Equals(object obj) => obj is HttpStringContent other && this == other;
        /// <summary>
        /// Hash matches `==` because both use `ThisPtr`.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The overload is chosen by the tag type alone.
        /// </summary>
        private IHttpContent AsInternal(InterfaceTag<IHttpContent> _) => _default;

        /// <summary>
        /// Forwards to the native buffering operation and returns it unchanged.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 > BufferAllAsync() {
            var __return_value__ = _default.BufferAllAsync();
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 > Windows.Web.Http.IHttpContent.BufferAllAsync()
        {
            return BufferAllAsync();
        }

        /// <summary>
        /// Returns the native buffer read operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IBuffer, System.UInt64 > ReadAsBufferAsync() {
            var __return_value__ = _default.ReadAsBufferAsync();
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IBuffer, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IBuffer, System.UInt64 > Windows.Web.Http.IHttpContent.ReadAsBufferAsync()
        {
            return ReadAsBufferAsync();
        }

        /// <summary>
        /// Returns the native input stream read operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IInputStream, System.UInt64 > ReadAsInputStreamAsync() {
            var __return_value__ = _default.ReadAsInputStreamAsync();
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IInputStream, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < Windows.Storage.Streams.IInputStream, System.UInt64 > Windows.Web.Http.IHttpContent.ReadAsInputStreamAsync()
        {
            return ReadAsInputStreamAsync();
        }

        /// <summary>
        /// Returns the native string read operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < System.String, System.UInt64 > ReadAsStringAsync() {
            var __return_value__ = _default.ReadAsStringAsync();
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < System.String, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < System.String, System.UInt64 > Windows.Web.Http.IHttpContent.ReadAsStringAsync()
        {
            return ReadAsStringAsync();
        }

        /// <summary>
        /// The out length and the success flag both come from the native call.
        /// </summary>
        public bool TryComputeLength(out ulong length) {
            var __return_value__ = _default.TryComputeLength(out length);
            return ((bool)__return_value__);
        }
        bool Windows.Web.Http.IHttpContent.TryComputeLength(out ulong length)
        {
            return TryComputeLength(out length);
        }

        /// <summary>
        /// Forwards `outputStream` to the native write operation.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 > WriteToStreamAsync(Windows.Storage.Streams.IOutputStream outputStream) {
            var __return_value__ = _default.WriteToStreamAsync(outputStream);
            return ((global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 >)__return_value__);
        }
        global::Windows.Foundation.IAsyncOperationWithProgress < System.UInt64, System.UInt64 > Windows.Web.Http.IHttpContent.WriteToStreamAsync(Windows.Storage.Streams.IOutputStream outputStream)
        {
            return WriteToStreamAsync(outputStream);
        }
        /// <summary>
        /// Interface `Headers` resolves to the public property.
        /// </summary>
        Windows.Web.Http.Headers.HttpContentHeaderCollection Windows.Web.Http.IHttpContent.Headers => Headers;

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Dispose goes through the cached disposable view.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// `ToString` goes through the cached stringable view.
        /// </summary>
        public override string ToString() => AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
        string global::Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// Content headers are read from the native object on every access.
        /// </summary>
        public Windows.Web.Http.Headers.HttpContentHeaderCollection Headers {
            get
            {
                var __return_value__ = _default.Headers;
                return ((Windows.Web.Http.Headers.HttpContentHeaderCollection)__return_value__);
            }
        }

        /// <summary>
        /// No IID is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return
                false;
        }

        /// <summary>
        /// Answers queries for this wrapper; only non-`IInspectable` IIDs that the native object
        /// supports are handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is judged by a non-negative HRESULT.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference, independent of `objRef`.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Primary view over `_inner`, reached through a cast via `object` because the interface is
        /// provided dynamically.
        /// </summary>
        private Windows.Web.Http.IHttpContent CreateDefaultInterface() => (Windows.Web.Http.IHttpContent)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Web.Http.IHttpContent), _inner);
        private global::System.IDisposable CreateDisposableInterface() => (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        /// <summary>
        /// The stringable view uses the same fallback as the disposable one.
        /// </summary>
        private global::Windows.Foundation.IStringable CreateStringableInterface() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IHttpStringContentFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of the string content factory, read from `_obj`.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// One shared factory serves all three string constructors.
            /// </summary>
            private static readonly global::WinRT.WeakLazy<_IHttpStringContentFactory> _instance = new global::WinRT.WeakLazy<_IHttpStringContentFactory>();

            internal static _IHttpStringContentFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports that the factory cannot be unwrapped, as the other factories do.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
