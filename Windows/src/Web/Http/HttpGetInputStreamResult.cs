/*
 * Wraps the native result of an input-stream GET request and exposes its outcome: Succeeded,
 * ExtendedError, the request and response messages, and the IInputStream Value. All of these
 * forward to the default interface read through _defaultLazy. Dispose and ToString use IDisposable
 * and IStringable views held in _lazyInterfaces. Identity, equality and COM interface queries are
 * keyed on the native pointer.
 */
using System;

namespace Windows.Web.Http
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class HttpGetInputStreamResult : global::System.IDisposable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer: _inner's pointer when available, otherwise the pointer from
        /// IWinRTObject.NativeObject.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.Web.Http.IHttpGetInputStreamResult _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer yields null; a non-zero pointer is turned into a wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static Windows.Web.Http.HttpGetInputStreamResult FromAbi(IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<Windows.Web.Http.HttpGetInputStreamResult>.FromAbi(thisPtr);
        /// <summary>
        /// Compares native pointers, so distinct wrappers over one native result are equal. Two
        /// nulls are also equal, as two zero pointers.
        /// </summary>
        public static unsafe bool operator ==(HttpGetInputStreamResult x, HttpGetInputStreamResult y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static unsafe bool operator !=(HttpGetInputStreamResult x, HttpGetInputStreamResult y) => !(x == y);
        public bool Equals(HttpGetInputStreamResult other) => this == other;
        public override bool Equals(object obj) => obj is HttpGetInputStreamResult that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Selected by the tag type alone, this overload returns the default interface.
        /// </summary>
        private global::Windows.Web.Http.IHttpGetInputStreamResult AsInternal(InterfaceTag<global::Windows.Web.Http.IHttpGetInputStreamResult> _) => _default;
        /// <summary>
        /// Reads the Value of the Lazy stored under the IDisposable type. The view is created on
        /// the first Dispose and reused on later calls.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Dispose is sent to the native object's IDisposable interface instead of _default.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// Overrides object.ToString so that string conversion gives the native IStringable text.
        /// </summary>
        public override string ToString() => AsInternal(new InterfaceTag<global::Windows.Foundation.IStringable>()).ToString();
        string global::Windows.Foundation.IStringable.ToString() => ToString();
        /// <summary>
        /// Every result property reads through _default each time it is accessed. The wrapper
        /// stores nothing, so values always reflect the native object.
        /// </summary>
        public global::System.Exception ExtendedError => _default.ExtendedError;
        public Windows.Web.Http.HttpRequestMessage RequestMessage => _default.RequestMessage;
        public Windows.Web.Http.HttpResponseMessage ResponseMessage => _default.ResponseMessage;
        public bool Succeeded => _default.Succeeded;
        /// <summary>
        /// The stream comes straight from the native result, and no check against Succeeded is made
        /// here.
        /// </summary>
        public Windows.Storage.Streams.IInputStream Value => _default.Value;
        private bool IsOverridableInterface(Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Skip non-projected interfaces, such as IInspectable.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // If TryAs returns a negative HRESULT, the interface is missing; ppv stays zero and
            // the runtime performs its default query.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // GetRef hands ppv a separate reference, so disposing objRef at the end of the
                // using block does not release what the caller receives.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
        /// <summary>
        /// Returns an object that exposes only the default interface of the native object.
        /// </summary>
        private global::Windows.Web.Http.IHttpGetInputStreamResult ResultView() => (global::Windows.Web.Http.IHttpGetInputStreamResult)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.IHttpGetInputStreamResult), _inner);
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
