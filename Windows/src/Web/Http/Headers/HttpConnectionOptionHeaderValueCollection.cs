/*
 * Wraps a native Windows Runtime collection of HTTP connection option header values as a .NET
 * IList. ParseAdd and TryParseAdd add values from text through the default interface. Every IList,
 * enumeration and ToString call goes to an interface view looked up in _lazyInterfaces by Type and
 * built on first use. Equality and hashing compare native pointers, so any two wrappers of one
 * native collection are interchangeable as keys. QueryInterface requests are passed on to the
 * native object, except IInspectable, which is left to the runtime.
 */
namespace Windows.Web.Http.Headers
{
    /// <summary>
    /// WinRT class of type `Windows.Web.Http.Headers.HttpConnectionOptionHeaderValueCollection`
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpConnectionOptionHeaderValueCollection : global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>, global::System.Collections.IEnumerable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer for identity checks, taken from _inner or, when that is null, from
        /// NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Default-interface view, read from _defaultLazy each time ParseAdd or TryParseAdd runs.
        /// </summary>
        private IHttpConnectionOptionHeaderValueCollection _default => _defaultLazy.Value;
        /// <summary>
        /// Maps a zero ABI pointer to null without calling MarshalInspectable; any other pointer
        /// becomes a managed wrapper.
        /// </summary>
        public static global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValueCollection FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValueCollection>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Each operand becomes its native pointer, or zero if null. Two wrappers over the same
        /// native collection are equal, and null == null is true because both sides are zero.
        /// </summary>
        public static unsafe bool operator ==(HttpConnectionOptionHeaderValueCollection x, HttpConnectionOptionHeaderValueCollection y)
        {
            return (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        }
        public static bool operator !=(HttpConnectionOptionHeaderValueCollection x, HttpConnectionOptionHeaderValueCollection y)
        {
            return !(x == y);
        }
        /// <summary>
        /// Shares the == logic, so a null argument is unequal to any wrapper with a nonzero
        /// pointer.
        /// </summary>
        public bool Equals(HttpConnectionOptionHeaderValueCollection other)
        {
            return this == other;
        }
        /// <summary>
        /// A different type or null fails the pattern match and gives false before any pointer is
        /// read.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is HttpConnectionOptionHeaderValueCollection that && this == that;
        }
        /// <summary>
        /// Hash code of the native pointer, in line with ==, so equal wrappers land in the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }
        /// <summary>
        /// Marks this wrapper as holding a native object reference that can be unwrapped, and
        /// exposes _inner for that purpose.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The tag type alone selects this overload, which hands back the default view; the tag
        /// value is never used.
        /// </summary>
        private IHttpConnectionOptionHeaderValueCollection AsInternal(InterfaceTag<IHttpConnectionOptionHeaderValueCollection> tag)
        {
            return _default;
        }
        /// <summary>
        /// The default native interface parses the text and appends what it finds. TryParseAdd
        /// reports the outcome as a bool instead.
        /// </summary>
        public unsafe void ParseAdd(string input)
        {
            _default.ParseAdd(input);
        }
        public unsafe bool TryParseAdd(string input)
        {
            return _default.TryParseAdd(input);
        }
        /// <summary>
        /// Fetches the IList view by Type key and casts the entry to a Lazy of that exact type,
        /// which throws InvalidCastException on a mismatch. The first read of Value builds the
        /// view; later reads reuse it.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>> tag)
        {
            return ((global::System.Lazy<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>)]).Value;
        }
        /// <summary>
        /// Count and IsReadOnly are asked of the IList view each time; nothing is cached here.
        /// </summary>
        public int Count => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).Count;
        public global::System.Boolean IsReadOnly => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).IsReadOnly;
        /// <summary>
        /// Exposes the indexer under the metadata name ListItem instead of Item; C# bracket access
        /// is unaffected.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue this[int index]
        {
            get => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>))[index];
            set => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>))[index] = value;
        }
        /// <summary>
        /// IndexOf, Insert, RemoveAt, Add, Clear, Contains, CopyTo and Remove each make one call on
        /// the IList view. Index range, null items and matching are all handled there, not in this
        /// class.
        /// </summary>
        public int IndexOf(global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).IndexOf(item);
        }
        public void Insert(int index, global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue item)
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).Insert(index, item);
        }
        public void RemoveAt(int index)
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).RemoveAt(index);
        }
        public void Add(global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue item)
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).Add(item);
        }
        public void Clear()
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).Clear();
        }
        public bool Contains(global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).Contains(item);
        }
        public void CopyTo(global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue[] array, int arrayIndex)
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).CopyTo(array, arrayIndex);
        }
        public bool Remove(global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).Remove(item);
        }
        /// <summary>
        /// Enumeration has its own IEnumerable view in _lazyInterfaces, separate from the IList
        /// view and subject to the same exact-type cast.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>> tag)
        {
            return ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>)]).Value;
        }
        public global::System.Collections.Generic.IEnumerator<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue> GetEnumerator()
        {
            return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>>)).GetEnumerator();
        }
        /// <summary>
        /// The non-generic IEnumerable path delegates to the generic enumerator.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// IStringable view for ToString, read from _lazyInterfaces like the other views.
        /// </summary>
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> tag)
        {
            return ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        }
        /// <summary>
        /// Returns the native collection's own string form instead of the type name. The explicit
        /// IStringable.ToString below routes back here.
        /// </summary>
        public override string ToString()
        {
            return AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
        }
        string global::Windows.Foundation.IStringable.ToString()
        {
            return ToString();
        }
        /// <summary>
        /// Always false, which leaves IInspectable as the only IID that GetInterface declines up
        /// front.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Lets COM callers query this managed wrapper for native interfaces.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zeroing ppv first means every NotHandled exit hands back a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // NotHandled for IInspectable tells the runtime to continue with its usual handling
            // for that interface.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the IID;
            // otherwise the method falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // The caller receives and owns the reference GetRef returns. The using block
                // disposes objRef, releasing the temporary reference from TryAs.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Explicit IList indexer that delegates to the public ListItem indexer.
        /// </summary>
        global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>.this[int index]
        {
            get => this[index];
            set => this[index] = value;
        }
        /// <summary>
        /// The default view requires _inner to be set, since the ! performs no check and there is
        /// no fallback.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpConnectionOptionHeaderValueCollection CreateDefaultInterface() => (global::Windows.Web.Http.Headers.IHttpConnectionOptionHeaderValueCollection)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Headers.IHttpConnectionOptionHeaderValueCollection), _inner!);
        /// <summary>
        /// The list, enumerable and stringable views each wrap _inner, or NativeObject when _inner
        /// is null, in a SingleInterfaceOptimizedObject for one interface type. The cast through
        /// object defers the type check to run time.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue> CreateListInterface() => (global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue> CreateEnumerableInterface() => (global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Foundation.IStringable CreateStringableInterface() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
