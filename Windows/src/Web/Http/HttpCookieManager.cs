/*
 * Wraps the native cookie manager and forwards each cookie operation to its default interface,
 * read from _defaultLazy on each access. SetCookie, DeleteCookie and GetCookies pass their
 * arguments through unchanged and return whatever the native call returns. GetCookies hands back
 * an HttpCookieCollection wrapper. Identity, equality and COM interface queries work on the native
 * pointer, in the same way as the collection wrapper.
 */
using System;

namespace Windows.Web.Http
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpCookieManager : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.Web.Http.IHttpCookieManager _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer gives null; otherwise MarshalInspectable supplies the wrapper for the
        /// native manager.
        /// </summary>
        public static Windows.Web.Http.HttpCookieManager FromAbi(IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<Windows.Web.Http.HttpCookieManager>.FromAbi(thisPtr);
        /// <summary>
        /// Compares native pointers, so two wrappers over one native manager are equal, and two
        /// nulls are equal as two zero pointers.
        /// </summary>
        public static unsafe bool operator ==(HttpCookieManager x, HttpCookieManager y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static unsafe bool operator !=(HttpCookieManager x, HttpCookieManager y) => !(x == y);
        public bool Equals(HttpCookieManager other) => this == other;
        public override bool Equals(object obj) => obj is HttpCookieManager that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The tag type only picks this overload, which returns the default interface.
        /// </summary>
        private global::Windows.Web.Http.IHttpCookieManager AsInternal(InterfaceTag<global::Windows.Web.Http.IHttpCookieManager> _) => _default;
        public bool SetCookie(Windows.Web.Http.HttpCookie cookie)
    => _default.SetCookie(cookie);
        /// <summary>
        /// This overload passes thirdParty to the native call unchanged. The one-argument overload
        /// above calls its own native overload instead of filling in a value here.
        /// </summary>
        public bool SetCookie(Windows.Web.Http.HttpCookie cookie, bool thirdParty)
    => _default.SetCookie(cookie, thirdParty);
        public void DeleteCookie(Windows.Web.Http.HttpCookie cookie)
    => _default.DeleteCookie(cookie);
        /// <summary>
        /// The result arrives already typed as HttpCookieCollection, whose Count, indexer and
        /// enumeration read from the native list.
        /// </summary>
        public Windows.Web.Http.HttpCookieCollection GetCookies(System.Uri uri)
    => _default.GetCookies(uri);
        private bool IsOverridableInterface(Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Skip non-projected interfaces, such as IInspectable.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A failing HRESULT, meaning a negative value, leaves ppv zero and reports NotHandled,
            // so the runtime continues with its default query.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // The pointer from GetRef carries its own reference and outlives the disposal of
                // objRef when the using block ends.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
        /// <summary>
        /// Returns an object that exposes only the default interface of the native object.
        /// </summary>
        private global::Windows.Web.Http.IHttpCookieManager CookieManagerView() => (global::Windows.Web.Http.IHttpCookieManager)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.IHttpCookieManager), _inner);
    }
}
