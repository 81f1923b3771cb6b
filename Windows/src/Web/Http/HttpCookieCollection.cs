/*
 * Wraps a native Windows Runtime read-only list of HttpCookie objects so managed code can count,
 * index and enumerate it. Count and the indexer read through _default, while enumeration goes
 * through an IEnumerable view held in _lazyInterfaces. Equality and hashing use the native pointer
 * instead of managed identity. ICustomQueryInterface lets COM callers query the wrapped object's
 * interfaces through this wrapper.
 */
using System;

namespace Windows.Web.Http
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpCookieCollection : global::System.Collections.Generic.IReadOnlyList<Windows.Web.Http.HttpCookie>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This is the native pointer used for identity. It is _inner's pointer when _inner is set,
        /// otherwise the pointer of the IWinRTObject.NativeObject.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.Collections.Generic.IReadOnlyList<Windows.Web.Http.HttpCookie> _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes to MarshalInspectable, which yields
        /// the managed wrapper for that native object.
        /// </summary>
        public static Windows.Web.Http.HttpCookieCollection FromAbi(IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<Windows.Web.Http.HttpCookieCollection>.FromAbi(thisPtr);
        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, so separate managed
        /// instances over one native list compare equal. Null on both sides is also equal, because
        /// each side becomes a zero pointer.
        /// </summary>
        public static unsafe bool operator ==(HttpCookieCollection x, HttpCookieCollection y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static unsafe bool operator !=(HttpCookieCollection x, HttpCookieCollection y) => !(x == y);
        public bool Equals(HttpCookieCollection other) => this == other;
        public override bool Equals(object obj) => obj is HttpCookieCollection that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, which keeps Equals and GetHashCode consistent
        /// for use as dictionary keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The InterfaceTag argument only selects this overload. The list interface is served
        /// straight from _default.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Windows.Web.Http.HttpCookie> AsInternal(InterfaceTag<global::System.Collections.Generic.IReadOnlyList<Windows.Web.Http.HttpCookie>> _) => _default;
        public int Count => _default.Count;
        /// <summary>
        /// IndexerName makes the indexer appear in metadata as ReadOnlyListItem instead of the
        /// default name Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ReadOnlyListItem")]
        public Windows.Web.Http.HttpCookie this[int index] => _default[index];
        /// <summary>
        /// Reads the Lazy stored under the IEnumerable type in _lazyInterfaces and takes its Value.
        /// The enumerable view is therefore built on first use and reused afterwards.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<Windows.Web.Http.HttpCookie> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<Windows.Web.Http.HttpCookie>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<Windows.Web.Http.HttpCookie>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<Windows.Web.Http.HttpCookie>)]).Value;
        public global::System.Collections.Generic.IEnumerator<Windows.Web.Http.HttpCookie> GetEnumerator() => AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<Windows.Web.Http.HttpCookie>>()).GetEnumerator();
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        private bool IsOverridableInterface(Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Skip non-projected interfaces, such as IInspectable.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object does not provide the requested
            // interface. In that case ppv stays zero and the runtime falls back to its own
            // handling.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // GetRef gives ppv its own reference, so disposing objRef at the end of the using
                // block leaves the returned pointer valid for the caller.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
        /// <summary>
        /// The interface indexer forwards to the public indexer, so both reach the same native
        /// element.
        /// </summary>
        global::Windows.Web.Http.HttpCookie global::System.Collections.Generic.IReadOnlyList<global::Windows.Web.Http.HttpCookie>.this[int index] => this[index];
        /// <summary>
        /// Returns an object that exposes only the read-only list interface of the native object.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Windows.Web.Http.HttpCookie> ReadOnlyListView() => (global::System.Collections.Generic.IReadOnlyList<global::Windows.Web.Http.HttpCookie>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IReadOnlyList<global::Windows.Web.Http.HttpCookie>), _inner);
        /// <summary>
        /// Returns an object that exposes only the enumerable interface of the native object.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<Windows.Web.Http.HttpCookie> EnumerableView() => (global::System.Collections.Generic.IEnumerable<Windows.Web.Http.HttpCookie>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.HttpCookie>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
