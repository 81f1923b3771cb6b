/*
 * Wraps a native Windows Runtime list of cookie pair header values and exposes it as a managed
 * IList. No public constructor appears here; instances come from a native pointer through FromAbi.
 * List members forward to a lazily built IList projection and enumeration to a separate
 * IEnumerable projection. ToString forwards to an IStringable projection, and ParseAdd and
 * TryParseAdd to the default native interface. Every call reaches the native list, so counts and
 * items reflect its current state rather than a managed copy, and equality and hashing compare
 * native pointers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using static WinRT.ExceptionHelpers;


namespace Windows.Web.Http.Headers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpCookiePairHeaderValueCollection : global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>, global::System.Collections.IEnumerable, Windows.Foundation.IStringable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when set, otherwise IWinRTObject.NativeObject; this pointer drives ==,
        /// Equals and GetHashCode.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IHttpCookiePairHeaderValueCollection _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer yields null instead of an empty collection wrapper.
        /// </summary>
        public static Windows.Web.Http.Headers.HttpCookiePairHeaderValueCollection FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<Windows.Web.Http.Headers.HttpCookiePairHeaderValueCollection>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native pointers, treating null as IntPtr.Zero, so two nulls are equal and two
        /// wrappers over the same native list are equal even as different managed instances.
        /// </summary>
        public static bool operator ==(Windows.Web.Http.Headers.HttpCookiePairHeaderValueCollection x, Windows.Web.Http.Headers.HttpCookiePairHeaderValueCollection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(Windows.Web.Http.Headers.HttpCookiePairHeaderValueCollection x, Windows.Web.Http.Headers.HttpCookiePairHeaderValueCollection y) => !(x == y);
        public bool Equals(Windows.Web.Http.Headers.HttpCookiePairHeaderValueCollection other) => this == other;
        public override bool Equals(object obj) => obj is Windows.Web.Http.Headers.HttpCookiePairHeaderValueCollection other && this == other;
        /// <summary>
        /// Hashes the same pointer == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The InterfaceTag argument only picks this overload; its value is unused.
        /// </summary>
        private IHttpCookiePairHeaderValueCollection AsInternal(InterfaceTag<IHttpCookiePairHeaderValueCollection> _) => _default;
        /// <summary>
        /// Hands raw header text to the native collection, which parses it and appends the result;
        /// TryParseAdd below returns a bool for the outcome instead.
        /// </summary>
        public void ParseAdd(string input) => _default.ParseAdd(input);
        public bool TryParseAdd(string input) => _default.TryParseAdd(input);
        /// <summary>
        /// Looks up the IList entry in _lazyInterfaces by type and casts it to a Lazy, building the
        /// projection on first access; every list member below repeats this lookup.
        /// </summary>
        private global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>> _) => ((global::System.Lazy<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>)]).Value;
        /// <summary>
        /// Read from the native list on each access, so the value can differ between reads if the
        /// list changes in between.
        /// </summary>
        public int Count => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).Count;
        /// <summary>
        /// Whether the list is read-only is reported by the native list, not decided by this
        /// wrapper.
        /// </summary>
        public bool IsReadOnly => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).IsReadOnly;
        /// <summary>
        /// IndexerName gives the indexer the metadata name ListItem instead of the default Item,
        /// which is how languages that see indexers as named properties will call it.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public Windows.Web.Http.Headers.HttpCookiePairHeaderValue this[int index]
        {
            get => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>())[index];
            set => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>())[index] = value;
        }
        /// <summary>
        /// Search, insertion and removal are carried out by the IList projection; this class adds
        /// no index or item checks of its own.
        /// </summary>
        public int IndexOf(Windows.Web.Http.Headers.HttpCookiePairHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).IndexOf(item);
        public void Insert(int index, Windows.Web.Http.Headers.HttpCookiePairHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).Insert(index, item);
        public void RemoveAt(int index) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).RemoveAt(index);
        public void Add(Windows.Web.Http.Headers.HttpCookiePairHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).Add(item);
        public void Clear() => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).Clear();
        public bool Contains(Windows.Web.Http.Headers.HttpCookiePairHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).Contains(item);
        /// <summary>
        /// Passes array and arrayIndex unchanged to the projection, which fills the array from the
        /// native list.
        /// </summary>
        public void CopyTo(Windows.Web.Http.Headers.HttpCookiePairHeaderValue[] array, int arrayIndex) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).CopyTo(array, arrayIndex);
        public bool Remove(Windows.Web.Http.Headers.HttpCookiePairHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).Remove(item);
        /// <summary>
        /// Enumeration uses its own IEnumerable entry in _lazyInterfaces, separate from the IList
        /// one used by the members above.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>)]).Value;
        public global::System.Collections.Generic.IEnumerator<Windows.Web.Http.Headers.HttpCookiePairHeaderValue> GetEnumerator() => AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>>()).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator is the generic one, so both forms of foreach walk the same
        /// native sequence.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            => GetEnumerator();
        private Windows.Foundation.IStringable AsInternal(InterfaceTag<Windows.Foundation.IStringable> _) => ((global::System.Lazy<Windows.Foundation.IStringable>)_lazyInterfaces[typeof(Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// The text comes from the native object's IStringable, not from joining the items in
        /// managed code.
        /// </summary>
        public override string ToString() => AsInternal(new InterfaceTag<Windows.Foundation.IStringable>()).ToString();
        string Windows.Foundation.IStringable.ToString() => ToString();

        #region Explicit ICustomQueryInterface impl
        private bool IsOverridableInterface(in Guid iid) => false;

        /// <summary>
        /// IInspectable is left to the default handling, as would be overridable IIDs, though
        /// IsOverridableInterface returns false for every IID. Other IIDs are queried on the native
        /// list, and on success ppv receives a reference from GetRef before objRef is disposed.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs reports the interface as unsupported, returning
            // NotHandled with ppv still zero.
            if (((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = objRef.GetRef();
            }
            return CustomQueryInterfaceResult.Handled;
        }
        #endregion
        /// <summary>
        /// The explicit IList indexer forwards to the public ListItem indexer, so both routes reach
        /// the same projection.
        /// </summary>
        Windows.Web.Http.Headers.HttpCookiePairHeaderValue global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>.this[int index] { get => this[index]; set => this[index] = value; }
        /// <summary>
        /// Uses only _inner, while the three creators below fall back to NativeObject when _inner
        /// is null.
        /// </summary>
        private IHttpCookiePairHeaderValueCollection CreateDefaultInterface() => (IHttpCookiePairHeaderValueCollection) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHttpCookiePairHeaderValueCollection), _inner);
        /// <summary>
        /// Each creator wraps the same native object for one interface; building one projection
        /// does not build the others.
        /// </summary>
        private global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue> CreateListInterface() => (global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>) new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::System.Collections.Generic.IEnumerable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue> CreateEnumerableInterface() => (global::System.Collections.Generic.IEnumerable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>) new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private Windows.Foundation.IStringable CreateStringableInterface() => (Windows.Foundation.IStringable) new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
