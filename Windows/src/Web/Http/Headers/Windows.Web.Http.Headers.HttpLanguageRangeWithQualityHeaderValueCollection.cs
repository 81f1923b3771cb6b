/*
 * Wraps a native Windows Runtime list of language-range header values so .NET code can use it as
 * an IList. List, enumeration and string calls go through AsInternal overloads, which pick an
 * interface view by the type of an empty InterfaceTag argument and read it from _lazyInterfaces.
 * ParseAdd and TryParseAdd go through _default instead. Equality and hashing use the native
 * pointer from ThisPtr, so two wrappers around one native object compare equal.
 * ICustomQueryInterface answers COM interface queries by asking the wrapped native object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation.Metadata;

namespace Windows.Web.Http.Headers
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClass("_default")]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class HttpLanguageRangeWithQualityHeaderValueCollection : IList<HttpLanguageRangeWithQualityHeaderValue>, IEnumerable, Windows.Foundation.IStringable, ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for equality and hashing. It is read from _inner when that is set,
        /// otherwise from the object reference exposed through IWinRTObject.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IHttpLanguageRangeWithQualityHeaderValueCollection _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper. Any other pointer is passed to
        /// MarshalInspectable, which yields the managed object for it.
        /// </summary>
        public static HttpLanguageRangeWithQualityHeaderValueCollection FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<HttpLanguageRangeWithQualityHeaderValueCollection>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer. A null side counts as
        /// pointer zero, so null == null gives Zero == Zero, which is true, while null never equals
        /// a wrapper with a live pointer.
        /// </summary>
        public static bool operator ==(HttpLanguageRangeWithQualityHeaderValueCollection x, HttpLanguageRangeWithQualityHeaderValueCollection y) =>
            ((object)x != null ? x.ThisPtr : IntPtr.Zero) == ((object)y != null ? y.ThisPtr : IntPtr.Zero);

        public static bool operator !=(HttpLanguageRangeWithQualityHeaderValueCollection x, HttpLanguageRangeWithQualityHeaderValueCollection y) => !(x == y);

        public bool Equals(HttpLanguageRangeWithQualityHeaderValueCollection other) => this == other;

        /// <summary>
        /// The as-cast turns null or an object of any other type into null, which fails the first
        /// test before any pointer is compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            var that = obj as HttpLanguageRangeWithQualityHeaderValueCollection;
            return (object)that != null && this == that;
        }

        /// <summary>
        /// Hashing the same pointer that == compares keeps hashes in step with equality: wrappers
        /// that are equal by pointer get equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The tag value is never read. Its type only selects which AsInternal overload runs, and
        /// this one returns _default.
        /// </summary>
        private IHttpLanguageRangeWithQualityHeaderValueCollection AsInternal(InterfaceTag<IHttpLanguageRangeWithQualityHeaderValueCollection> tag) => _default;

        public void ParseAdd(string input) => _default.ParseAdd(input);

        public bool TryParseAdd(string input) => _default.TryParseAdd(input);

        /// <summary>
        /// Fetches the IList view from _lazyInterfaces by its type and forces the Lazy. The cast
        /// throws if the stored entry is not a Lazy of exactly this interface type.
        /// </summary>
        private IList<HttpLanguageRangeWithQualityHeaderValue> AsInternal(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>> tag) =>
            ((Lazy<IList<HttpLanguageRangeWithQualityHeaderValue>>)_lazyInterfaces[typeof(IList<HttpLanguageRangeWithQualityHeaderValue>)]).Value;

        /// <summary>
        /// Count, IsReadOnly, the indexer and the list methods below all forward to the IList view.
        /// This wrapper adds no index, item or read-only checks of its own, so any such errors come
        /// from that view.
        /// </summary>
        public int Count => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).Count;

        public bool IsReadOnly => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).IsReadOnly;

        /// <summary>
        /// IndexerName sets the metadata name of the indexer to ListItem. C# callers still write
        /// this[index].
        /// </summary>
        [IndexerName("ListItem")]
        public HttpLanguageRangeWithQualityHeaderValue this[int index]
        {
            get => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>))[index];
            set => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>))[index] = value;
        }

        public int IndexOf(HttpLanguageRangeWithQualityHeaderValue item) => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).IndexOf(item);

        public void Insert(int index, HttpLanguageRangeWithQualityHeaderValue item) => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).Insert(index, item);

        public void RemoveAt(int index) => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).RemoveAt(index);

        public void Add(HttpLanguageRangeWithQualityHeaderValue item) => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).Add(item);

        public void Clear() => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).Clear();

        public bool Contains(HttpLanguageRangeWithQualityHeaderValue item) => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).Contains(item);

        public void CopyTo(HttpLanguageRangeWithQualityHeaderValue[] array, int arrayIndex) => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).CopyTo(array, arrayIndex);

        public bool Remove(HttpLanguageRangeWithQualityHeaderValue item) => AsInternal(default(InterfaceTag<IList<HttpLanguageRangeWithQualityHeaderValue>>)).Remove(item);

        /// <summary>
        /// Same lookup as the IList overload, but keyed by the IEnumerable view, which backs both
        /// GetEnumerator methods.
        /// </summary>
        private IEnumerable<HttpLanguageRangeWithQualityHeaderValue> AsInternal(InterfaceTag<IEnumerable<HttpLanguageRangeWithQualityHeaderValue>> tag) =>
            ((Lazy<IEnumerable<HttpLanguageRangeWithQualityHeaderValue>>)_lazyInterfaces[typeof(IEnumerable<HttpLanguageRangeWithQualityHeaderValue>)]).Value;

        public IEnumerator<HttpLanguageRangeWithQualityHeaderValue> GetEnumerator() => AsInternal(default(InterfaceTag<IEnumerable<HttpLanguageRangeWithQualityHeaderValue>>)).GetEnumerator();

        /// <summary>
        /// The non-generic enumerator reuses the generic one, so both walk the same sequence.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private Windows.Foundation.IStringable AsInternal(InterfaceTag<Windows.Foundation.IStringable> tag) =>
            ((Lazy<Windows.Foundation.IStringable>)_lazyInterfaces[typeof(Windows.Foundation.IStringable)]).Value;

        /// <summary>
        /// Text comes from the IStringable view rather than object.ToString. The explicit
        /// IStringable.ToString below routes back here, so both give the same string.
        /// </summary>
        public override string ToString() => AsInternal(default(InterfaceTag<Windows.Foundation.IStringable>)).ToString();

        string Windows.Foundation.IStringable.ToString() => ToString();

        /// <summary>
        /// Always false, so the first test in GetInterface reduces to the IInspectable comparison.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// A request for IInspectable is left NotHandled, so default handling applies. Any other
        /// iid is tried on the native object, and on success ppv receives a pointer carrying its
        /// own reference from GetRef.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT-style code, where zero or above means success.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // Disposing objRef drops only this temporary reference; the pointer already placed
                // in ppv keeps the one taken by GetRef.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// The explicit IList indexer delegates to the public ListItem indexer so both paths share
        /// one implementation.
        /// </summary>
        HttpLanguageRangeWithQualityHeaderValue IList<HttpLanguageRangeWithQualityHeaderValue>.this[int index]
        {
            get => this[index];
            set => this[index] = value;
        }

        /// <summary>
        /// Each factory wraps one native reference as a single interface. The default view is built
        /// from _inner alone, while the list, enumerable and stringable views fall back to the
        /// IWinRTObject reference when _inner is null.
        /// </summary>
        private IHttpLanguageRangeWithQualityHeaderValueCollection CreateDefaultInterface() => (IHttpLanguageRangeWithQualityHeaderValueCollection)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IHttpLanguageRangeWithQualityHeaderValueCollection), _inner);
        private IList<HttpLanguageRangeWithQualityHeaderValue> CreateListInterface() => (IList<HttpLanguageRangeWithQualityHeaderValue>)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IList<HttpLanguageRangeWithQualityHeaderValue>), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
        private IEnumerable<HttpLanguageRangeWithQualityHeaderValue> CreateEnumerableInterface() => (IEnumerable<HttpLanguageRangeWithQualityHeaderValue>)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IEnumerable<HttpLanguageRangeWithQualityHeaderValue>), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
        private Windows.Foundation.IStringable CreateStringableInterface() => (Windows.Foundation.IStringable)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Foundation.IStringable), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
    }
}
