/*
 * Presents a native Windows Runtime collection of content-coding header values as a managed IList.
 * List, enumeration and string members forward to interface views that are fetched from
 * _lazyInterfaces by type. Each view is chosen through an AsInternal overload keyed by an
 * InterfaceTag. ParseAdd and TryParseAdd instead go through _default to the collection's own
 * native interface. Counts, indexing and edits therefore all act through these views on the native
 * collection. Identity, equality and hashing use the native pointer, and ICustomQueryInterface
 * passes COM interface queries through to the wrapped native object.
 */
namespace Windows
{
    namespace Web
    {
        namespace Http
        {
            namespace Headers
            {
                [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
                [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
                [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
                [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
                [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
                public sealed partial class HttpContentCodingHeaderValueCollection : global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>, global::System.Collections.IEnumerable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
                {
                    /// <summary>
                    /// Uses _inner when it is set and otherwise the pointer of NativeObject. The
                    /// equality operators and GetHashCode compare this pointer, so two wrappers of
                    /// one native collection are equal and a null operand counts as IntPtr.Zero.
                    /// </summary>
                    private global::System.IntPtr ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

                    /// <summary>
                    /// Reads _defaultLazy.Value on every access. Only ParseAdd and TryParseAdd use
                    /// it; the list members go through _lazyInterfaces instead.
                    /// </summary>
                    private IHttpContentCodingHeaderValueCollection _default => _defaultLazy.Value;

                    // Static methods

                    public static new global::Windows.Web.Http.Headers.HttpContentCodingHeaderValueCollection FromAbi(global::System.IntPtr thisPtr) => 
                        thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValueCollection>.FromAbi(thisPtr);

                    /// <inheritdoc />
                    public static bool operator ==(HttpContentCodingHeaderValueCollection x, HttpContentCodingHeaderValueCollection y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
                    /// <inheritdoc />
                    public static bool operator !=(HttpContentCodingHeaderValueCollection x, HttpContentCodingHeaderValueCollection y) => !(x == y);
                    /// <inheritdoc />
                    public bool Equals(HttpContentCodingHeaderValueCollection other) => this == other;
                    /// <inheritdoc />
                    public override bool Equals(object obj) => obj is HttpContentCodingHeaderValueCollection that && this == that;
                    /// <inheritdoc />
                    public override int GetHashCode() => ThisPtr.GetHashCode();

                    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
                    /// <summary>
                    /// Returns _inner itself. GetInterface issues its native queries through this,
                    /// and the isf, isg and ish views fall back to it.
                    /// </summary>
                    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

                    /// <summary>
                    /// The InterfaceTag argument only selects this overload and its value is
                    /// ignored. It yields the same object as _default.
                    /// </summary>
                    private global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValueCollection AsInternal(InterfaceTag<global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValueCollection> _) => _default;

                    #region IHttpContentCodingHeaderValueCollection methods

                    /// <summary>
                    /// Inserts the specified values to the end of the collection.
                    /// </summary>
                    /// <param name="input">The HTTP content-coding header value string. The input can be one or more optionally weighted values separated by spaces.</param>
                    public void ParseAdd(string input)
                    {
                        // Hands the whole string to the native ParseAdd, which appends the parsed
                        // values at the end of the collection. No check is made here, so a
                        // malformed input fails in that call.
                        _default.ParseAdd(input);
                    }
                    
                    /// <summary>
                    /// Attempts to insert the specified values to the end of the collection.
                    /// </summary>
                    /// <param name="input">The HTTP content-coding header value string. The input can be one or more optionally weighted values separated by spaces.</param>
                    /// <returns>True if the specified values are successfully parsed and added to the collection; otherwise, false.</returns>
                    public bool TryParseAdd(string input)
                    {
                        // Unlike ParseAdd, a parse failure comes back as the bool returned by the
                        // native call rather than being raised here.
                        return _default.TryParseAdd(input);
                    }
                    
                    #endregion
                    #region IList<HttpContentCodingHeaderValue> methods

                    /// <summary>
                    /// Looks up the IList view in _lazyInterfaces by type and casts it to
                    /// Lazy&lt;IList&lt;HttpContentCodingHeaderValue&gt;&gt;. Every list member
                    /// below repeats this lookup on each call rather than holding the view in a
                    /// field.
                    /// </summary>
                    private global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>> _) => ((global::System.Lazy<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>)]).Value;
                    
                    /// <summary>
                    /// Read through the IList view on each access. Nothing is cached, so the value
                    /// reflects the collection at the moment of the call.
                    /// </summary>
                    public int Count => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).Count;
                    /// <summary>
                    /// Whether edits are allowed is reported by the view, not decided here.
                    /// </summary>
                    public bool IsReadOnly => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).IsReadOnly;
                    /// <summary>
                    /// IndexerName makes this indexer appear under the name ListItem instead of the
                    /// default Item to other languages and to reflection.
                    /// </summary>
                    [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
                    public global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue this[int index]
                    {
                        // Index bounds are checked by the underlying view, if at all. Nothing is
                        // validated before the call.
                        get => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>))[index];
                        // Replaces the element through the same view the getter reads, so a
                        // following get at that index sees the new value.
                        set => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>))[index] = value;
                    }
                    /// <summary>
                    /// The comparison used to find item belongs to the underlying view, not to this
                    /// wrapper.
                    /// </summary>
                    public int IndexOf(global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue item)
                    {
                        return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).IndexOf(item);
                    }
                    public void Insert(int index, global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue item)
                    {
                        // Insert, RemoveAt, Add and Clear all change the collection through the
                        // same IList view that Count and the indexer read.
                        AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).Insert(index, item);
                    }
                    public void RemoveAt(int index)
                    {
                        // The index range is left to the view to enforce.
                        AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).RemoveAt(index);
                    }
                    public void Add(global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue item)
                    {
                        // Appends through the view, which is also where ParseAdd places its
                        // values, at the end of the collection.
                        AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).Add(item);
                    }
                    public void Clear()
                    {
                        AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).Clear();
                    }
                    public bool Contains(global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue item)
                    {
                        // Membership is decided by the view's own comparison.
                        return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).Contains(item);
                    }
                    public void CopyTo(global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue[] array, int arrayIndex)
                    {
                        // The array bounds and arrayIndex range are checked by the view, not here.
                        AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).CopyTo(array, arrayIndex);
                    }
                    public bool Remove(global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue item)
                    {
                        // Returns the view's result, which under the ICollection contract is false
                        // when item was not found.
                        return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).Remove(item);
                    }
                    
                    #endregion
                    #region IEnumerable<HttpContentCodingHeaderValue> methods

                    /// <summary>
                    /// Enumeration has its own IEnumerable entry in _lazyInterfaces, looked up and
                    /// cast separately from the IList entry.
                    /// </summary>
                    private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>)]).Value;
                    
                    public global::System.Collections.Generic.IEnumerator<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue> GetEnumerator()
                    {
                        // Each call asks the IEnumerable view for a fresh enumerator.
                        return AsInternal(default(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>>)).GetEnumerator();
                    }
                    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
                    {
                        // The non-generic enumerator is the generic one, so foreach over either
                        // interface walks the same sequence.
                        return GetEnumerator();
                    }
                    
                    #endregion
                    #region IStringable methods

                    /// <summary>
                    /// The IStringable view comes from its own entry keyed by typeof(IStringable).
                    /// It must be stored as a Lazy&lt;IStringable&gt;, or the cast throws.
                    /// </summary>
                    private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;

                    /// <inheritdoc />
                    public override string ToString() => AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
                    /// <summary>
                    /// The explicit IStringable.ToString forwards to the public override, so both
                    /// routes give the same native string.
                    /// </summary>
                    string global::Windows.Foundation.IStringable.ToString() => ToString();

                    #endregion

                    /// <summary>
                    /// Returns false for every IID, leaving IInspectable as the only query
                    /// GetInterface declines without asking the native object.
                    /// </summary>
                    private bool IsOverridableInterface(global::System.Guid iid) => false;

                    /// <inheritdoc />
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
                    {
                        // Cleared first, so each NotHandled path leaves ppv as IntPtr.Zero.
                        ppv = global::System.IntPtr.Zero;
                        // IInspectable requests are left to the runtime's default handling.
                        if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                        {
                            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                        }

                        // A non-negative HRESULT from TryAs means the native collection supports
                        // iid and objRef holds that interface.
                        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
                        {
                            using (objRef)
                            {
                                // GetRef supplies the pointer handed back in ppv before the using
                                // block disposes objRef.
                                ppv = objRef.GetRef();
                                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                            }
                        }
                        else
                        {
                            // A failed native query becomes NotHandled, so the runtime carries on
                            // with its own lookup.
                            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                        }
                    }
                    
                    /// <summary>
                    /// The explicit IList indexer forwards to the public ListItem indexer, so the
                    /// interface and class routes reach the same view.
                    /// </summary>
                    global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>.this[int index]
                    {
                        get => this[index];
                        set => this[index] = value;
                    }
                    
                    /// <summary>
                    /// Builds a SingleInterfaceOptimizedObject for the collection interface over
                    /// _inner only, without the NativeObject fallback the other three builders use.
                    /// </summary>
                    private global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValueCollection ise() => (global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValueCollection)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValueCollection), _inner);
                    
                    /// <summary>
                    /// Builds the IList view over _inner, or over NativeObject when _inner is null.
                    /// </summary>
                    private global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue> isf() => (global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                    
                    /// <summary>
                    /// Builds the IEnumerable view over the same object as isf.
                    /// </summary>
                    private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue> isg() => (global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                    
                    /// <summary>
                    /// Builds the IStringable view, with the same fallback as isf.
                    /// </summary>
                    private global::Windows.Foundation.IStringable ish() => (global::Windows.Foundation.IStringable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                }
            }
        }
    }
}
