/*
 * Wraps a native Windows Runtime collection of HTTP challenge header values so .NET code can use
 * it as an IList. Each list, enumeration and string operation is passed to an interface view
 * fetched from _lazyInterfaces by its Type key. ParseAdd and TryParseAdd go through the default
 * interface view instead. Identity, equality and hashing are based on the native pointer, so
 * separate managed wrappers over one native object count as the same object. COM interface queries
 * are answered by asking the wrapped object reference for the requested IID, except IInspectable,
 * which is left to the runtime.
 */
namespace Windows.Web.Http.Headers
{
    /// <summary>
    /// WinRT class of type `Windows.Web.Http.Headers.HttpChallengeHeaderValueCollection`
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpChallengeHeaderValueCollection : global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>, global::System.Collections.IEnumerable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer that ==, Equals and GetHashCode compare. It comes from _inner when
        /// that is set, and otherwise from the IWinRTObject.NativeObject view of this instance.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Default-interface view that ParseAdd and TryParseAdd call through. It is read from
        /// _defaultLazy on every access rather than stored in this property.
        /// </summary>
        private IHttpChallengeHeaderValueCollection _default => _defaultLazy.Value;
        /// <summary>
        /// Turns an ABI pointer received from native code into a managed wrapper. A zero pointer
        /// returns null before MarshalInspectable is reached, so callers must handle a null result.
        /// </summary>
        public static global::Windows.Web.Http.Headers.HttpChallengeHeaderValueCollection FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValueCollection>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Native-level identity: each side is reduced to its native pointer, with null mapping to
        /// zero. Two different managed wrappers over the same native object are equal, two nulls
        /// are equal (zero == zero), and null never matches a wrapper whose pointer is nonzero.
        /// </summary>
        public static unsafe bool operator ==(HttpChallengeHeaderValueCollection x, HttpChallengeHeaderValueCollection y)
        {
            return (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        }
        public static bool operator !=(HttpChallengeHeaderValueCollection x, HttpChallengeHeaderValueCollection y)
        {
            return !(x == y);
        }
        /// <summary>
        /// Uses the same pointer comparison as ==, so passing null gives false for a live instance.
        /// </summary>
        public bool Equals(HttpChallengeHeaderValueCollection other)
        {
            return this == other;
        }
        /// <summary>
        /// Objects of another type, and null, are never equal; for a matching type the pointer
        /// comparison decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is HttpChallengeHeaderValueCollection that && this == that;
        }
        /// <summary>
        /// Hashes the native pointer, so wrappers that == treats as equal also share a hash code.
        /// This keeps dictionary and set lookups consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }
        /// <summary>
        /// Tells the interop layer that this wrapper holds an unwrappable native object, and
        /// exposes _inner as that object reference.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The AsInternal overloads differ only in the type of their tag argument. Callers pass
        /// default(InterfaceTag&lt;T&gt;) to pick the overload for interface T at compile time, and
        /// the tag value itself is never read. This overload returns the default interface view.
        /// </summary>
        private IHttpChallengeHeaderValueCollection AsInternal(InterfaceTag<IHttpChallengeHeaderValueCollection> tag)
        {
            return _default;
        }
        /// <summary>
        /// Hands the input text to the default native interface, which parses it and appends the
        /// result. TryParseAdd below is the variant that reports success as a bool.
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
        /// Looks up the IList view in _lazyInterfaces by its Type key and casts it. The stored
        /// entry must be a Lazy of exactly this interface type, or the cast throws
        /// InvalidCastException. Reading Value builds the view on first use and reuses it
        /// afterwards.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>> tag)
        {
            return ((global::System.Lazy<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>)]).Value;
        }
        /// <summary>
        /// Count and IsReadOnly are taken from the IList view on every access; this class keeps no
        /// copy of them.
        /// </summary>
        public int Count => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).Count;
        public global::System.Boolean IsReadOnly => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).IsReadOnly;
        /// <summary>
        /// IndexerName changes the metadata name of this indexer from Item to ListItem. C# callers
        /// still use brackets, but languages that call the property by name must use ListItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.Web.Http.Headers.HttpChallengeHeaderValue this[int index]
        {
            get => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>))[index];
            set => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>))[index] = value;
        }
        /// <summary>
        /// IndexOf, Insert, RemoveAt and the members after them each pass one call to the IList
        /// view. This class does no range or null checking of its own, so the view decides what a
        /// bad index or item does.
        /// </summary>
        public int IndexOf(global::Windows.Web.Http.Headers.HttpChallengeHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).IndexOf(item);
        }
        public void Insert(int index, global::Windows.Web.Http.Headers.HttpChallengeHeaderValue item)
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).Insert(index, item);
        }
        public void RemoveAt(int index)
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).RemoveAt(index);
        }
        public void Add(global::Windows.Web.Http.Headers.HttpChallengeHeaderValue item)
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).Add(item);
        }
        public void Clear()
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).Clear();
        }
        public bool Contains(global::Windows.Web.Http.Headers.HttpChallengeHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).Contains(item);
        }
        /// <summary>
        /// Copies the elements into array from arrayIndex onward; any bounds checks happen in the
        /// IList view.
        /// </summary>
        public void CopyTo(global::Windows.Web.Http.Headers.HttpChallengeHeaderValue[] array, int arrayIndex)
        {
            AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).CopyTo(array, arrayIndex);
        }
        public bool Remove(global::Windows.Web.Http.Headers.HttpChallengeHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).Remove(item);
        }
        /// <summary>
        /// Enumeration uses a separate IEnumerable view from _lazyInterfaces, not the IList view.
        /// The same rule applies: the stored entry must be a Lazy of exactly this type.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>> tag)
        {
            return ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>)]).Value;
        }
        public global::System.Collections.Generic.IEnumerator<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue> GetEnumerator()
        {
            return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>>)).GetEnumerator();
        }
        /// <summary>
        /// The non-generic enumerator reuses the generic one, so both paths walk the same sequence.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// IStringable view used by ToString, fetched from _lazyInterfaces the same way as the list
        /// views.
        /// </summary>
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> tag)
        {
            return ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        }
        /// <summary>
        /// Replaces object.ToString with the native object's own string form. The explicit
        /// IStringable.ToString below calls this method, and there is no recursion because this
        /// method goes to the native view.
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
        /// Returns false for every IID, so GetInterface treats only IInspectable as a special case.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers COM QueryInterface calls made on this managed wrapper by asking the native
        /// object for the same IID.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv is cleared first so every NotHandled return leaves the caller with a zero
            // pointer.
            ppv = global::System.IntPtr.Zero;
            // Returning NotHandled for IInspectable lets the runtime continue with its default
            // handling for that interface.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Any non-negative value counts as success; a failing
            // HRESULT falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // GetRef gives the caller its own reference in ppv, and the caller owns it.
                // Disposing objRef at the end of the using block releases the temporary reference
                // that TryAs produced.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Explicit IList indexer that calls the public ListItem indexer, so both entry points take
        /// the same path.
        /// </summary>
        global::Windows.Web.Http.Headers.HttpChallengeHeaderValue global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>.this[int index]
        {
            get => this[index];
            set => this[index] = value;
        }
        /// <summary>
        /// Builds the default-interface view over _inner. The ! only silences the nullable warning,
        /// so _inner must already be set; there is no NativeObject fallback as in the builders
        /// below.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpChallengeHeaderValueCollection CreateDefaultInterface() => (global::Windows.Web.Http.Headers.IHttpChallengeHeaderValueCollection)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Headers.IHttpChallengeHeaderValueCollection), _inner!);
        /// <summary>
        /// The list, enumerable and stringable builders wrap the object reference in a
        /// SingleInterfaceOptimizedObject for one interface type. The cast goes through object, so
        /// the conversion is checked only at run time.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue> CreateListInterface() => (global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue> CreateEnumerableInterface() => (global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpChallengeHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Foundation.IStringable CreateStringableInterface() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
