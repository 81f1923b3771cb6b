/*
 * Builds native form-encoded HTTP content from managed key/value pairs and exposes it as
 * IHttpContent. The constructor asks the singleton activation factory to create the native object.
 * It wraps the returned pointer in an object reference, releases the raw pointer, and registers
 * this instance against the native pointer. After that, buffering, reading, writing, length and
 * Headers all forward to _default. Dispose and ToString go through IDisposable and IStringable
 * views taken from _lazyInterfaces.
 */
using System;

namespace Windows.Web.Http
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpFormUrlEncodedContent : global::Windows.Web.Http.IHttpContent, global::System.IDisposable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal partial class _IHttpFormUrlEncodedContentFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
			/// <summary>
			/// The factory's native pointer comes directly from _obj.
			/// </summary>
			private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returns the value of the WeakLazy that the static constructor stores in _instance,
            /// so every caller shares one factory object.
            /// </summary>
            internal static HttpFormUrlEncodedContent._IHttpFormUrlEncodedContentFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory reports false here, unlike the content wrapper below, which reports
            /// true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// A static constructor runs before Instance is first read, so _instance is always
            /// assigned by the time it is used.
            /// </summary>
            static _IHttpFormUrlEncodedContentFactory()
            {
                _instance = new global::WinRT.WeakLazy<HttpFormUrlEncodedContent._IHttpFormUrlEncodedContentFactory>();
            }
        }

        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.Web.Http.IHttpContent _default => _defaultLazy.Value;

        /// <summary>
        /// The lambda is invoked in place inside the this(...) call. The native object is therefore
        /// created, and its object reference obtained, before the chained constructor runs with
        /// that reference.
        /// </summary>
        public unsafe HttpFormUrlEncodedContent(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string,string>> content) : this(new global::System.Func<global::WinRT.IObjectReference>(() =>
        {
            // The factory builds the native content from the supplied pairs and returns a raw
            // interface pointer.
            IntPtr ptr = _IHttpFormUrlEncodedContentFactory.Instance.Create(content);
            try
            {
                // The object reference holds its own reference to ptr. That is why the finally
                // block can release the raw pointer without losing the object.
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // This runs even if wrapping throws, so the pointer returned by Create is released
                // on every path.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
        })())
        {
            // Ties this managed instance to its native pointer in ComWrappers support. It reads
            // ThisPtr only after the chained constructor has received the object reference.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null; other pointers are turned into a wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static Windows.Web.Http.HttpFormUrlEncodedContent FromAbi(IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<Windows.Web.Http.HttpFormUrlEncodedContent>.FromAbi(thisPtr);
        /// <summary>
        /// Equality is by native pointer. Two wrappers over one native content object compare
        /// equal, and so do two nulls.
        /// </summary>
        public static unsafe bool operator ==(HttpFormUrlEncodedContent x, HttpFormUrlEncodedContent y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static unsafe bool operator !=(HttpFormUrlEncodedContent x, HttpFormUrlEncodedContent y) => !(x == y);
        public bool Equals(HttpFormUrlEncodedContent other) => this == other;
        public override bool Equals(object obj) => obj is HttpFormUrlEncodedContent that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.Web.Http.IHttpContent AsInternal(InterfaceTag<global::Windows.Web.Http.IHttpContent> _) => _default;
        /// <summary>
        /// Each IHttpContent member has a public method that forwards to _default and an explicit
        /// implementation that forwards to that public method. Calls through the class and through
        /// the interface therefore reach the same native call.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> BufferAllAsync()
    => _default.BufferAllAsync();
        global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> global::Windows.Web.Http.IHttpContent.BufferAllAsync() => BufferAllAsync();
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, ulong> ReadAsBufferAsync()
    => _default.ReadAsBufferAsync();
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IBuffer, ulong> global::Windows.Web.Http.IHttpContent.ReadAsBufferAsync() => ReadAsBufferAsync();
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IInputStream, ulong> ReadAsInputStreamAsync()
    => _default.ReadAsInputStreamAsync();
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Storage.Streams.IInputStream, ulong> global::Windows.Web.Http.IHttpContent.ReadAsInputStreamAsync() => ReadAsInputStreamAsync();
        public global::Windows.Foundation.IAsyncOperationWithProgress<string, ulong> ReadAsStringAsync()
    => _default.ReadAsStringAsync();
        global::Windows.Foundation.IAsyncOperationWithProgress<string, ulong> global::Windows.Web.Http.IHttpContent.ReadAsStringAsync() => ReadAsStringAsync();
        /// <summary>
        /// Both the bool result and the out length come straight from the native TryComputeLength.
        /// </summary>
        public bool TryComputeLength(out ulong length)
    => _default.TryComputeLength(out length);
        bool global::Windows.Web.Http.IHttpContent.TryComputeLength(out ulong length) => TryComputeLength(out length);
        public global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> WriteToStreamAsync(global::Windows.Storage.Streams.IOutputStream outputStream)
    => _default.WriteToStreamAsync(outputStream);
        global::Windows.Foundation.IAsyncOperationWithProgress<ulong, ulong> global::Windows.Web.Http.IHttpContent.WriteToStreamAsync(global::Windows.Storage.Streams.IOutputStream outputStream) => WriteToStreamAsync(outputStream);
        global::Windows.Web.Http.Headers.HttpContentHeaderCollection global::Windows.Web.Http.IHttpContent.Headers => Headers;
        /// <summary>
        /// Takes the Lazy stored under the IDisposable type and reads its Value, so the disposable
        /// view is created on the first Dispose and reused on later calls.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Dispose is routed to the native object's IDisposable interface, not to _default.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// Overrides object.ToString, so string conversion of this object returns the native
        /// object's own text from IStringable.
        /// </summary>
        public override string ToString() => AsInternal(new InterfaceTag<global::Windows.Foundation.IStringable>()).ToString();
        string global::Windows.Foundation.IStringable.ToString() => ToString();
        /// <summary>
        /// The explicit IHttpContent.Headers above returns this same property, so both read the
        /// native header collection.
        /// </summary>
        public global::Windows.Web.Http.Headers.HttpContentHeaderCollection Headers => _default.Headers;
        private bool IsOverridableInterface(Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Skip non-projected interfaces, such as IInspectable.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the interface is not available; ppv stays zero
            // and the runtime handles the query itself.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // GetRef gives ppv an independent reference, so disposing objRef when the using
                // block ends does not invalidate it.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
        /// <summary>
        /// Returns an object that exposes only the default interface of the native object.
        /// </summary>
        private global::Windows.Web.Http.IHttpContent ContentView() => (global::Windows.Web.Http.IHttpContent)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.IHttpContent), _inner);
        /// <summary>
        /// Returns an object that exposes only the disposable interface of the native object.
        /// </summary>
        private global::System.IDisposable DisposableView() => (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        /// <summary>
        /// Returns an object that exposes only the stringable interface of the native object.
        /// </summary>
        private global::Windows.Foundation.IStringable StringableView() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
