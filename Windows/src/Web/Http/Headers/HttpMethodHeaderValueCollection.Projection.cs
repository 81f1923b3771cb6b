/*
 * Exposes a native collection of HTTP methods as a .NET IList<HttpMethod> that also parses text
 * into new entries. ParseAdd and TryParseAdd use the default interface via _default. Each list
 * member, the enumerator and ToString are served by separate wrappers looked up in _lazyInterfaces
 * by interface type. Identity rests on the native pointer from ThisPtr, which drives ==, Equals
 * and GetHashCode. COM callers querying this object are answered by the native object behind
 * _inner.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
using WinRT.Interop;
using Windows.Foundation.Metadata;

namespace Windows.Web.Http.Headers
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(nameof(_default))]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class HttpMethodHeaderValueCollection : global::System.Collections.Generic.IList<HttpMethod>, global::Windows.Foundation.IStringable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer used as the identity of this wrapper. It comes from _inner, or through
        /// IWinRTObject.NativeObject when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IHttpMethodHeaderValueCollection _default => _defaultLazy.Value;

        /// <summary>
        /// Creates a <see cref="global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection"/> from the given <see cref="IntPtr"/>.
        /// </summary>
        public static global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection FromAbi(IntPtr thisPtr)
        {
            // A zero pointer gives null, so callers never receive a wrapper without a native
            // object.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Pointer comparison with null treated as IntPtr.Zero. For example, two separate managed
        /// HttpMethodHeaderValueCollection objects over one native collection compare equal, and
        /// null == null is true.
        /// </summary>
        public static bool operator ==(global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection x, global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection x, global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection y) => !(x == y);

        public bool Equals(global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection other) => this == other;
        /// <summary>
        /// Only another HttpMethodHeaderValueCollection can be equal; any other type fails the
        /// pattern test.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.Web.Http.Headers.HttpMethodHeaderValueCollection that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, keeping hashing consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private IHttpMethodHeaderValueCollection AsInternal(InterfaceTag<IHttpMethodHeaderValueCollection> _) => _default;
        /// <summary>
        /// Parsing of the method text and the insertion are both done natively; this method only
        /// forwards input.
        /// </summary>
        public void ParseAdd(string input)
        {
            _default.ParseAdd(input);
        }
        /// <summary>
        /// Same native path as ParseAdd, but the outcome is returned as a bool.
        /// </summary>
        public bool TryParseAdd(string input)
        {
            return _default.TryParseAdd(input);
        }
        /// <summary>
        /// Fetches the list wrapper stored under typeof(IList&lt;HttpMethod&gt;) and casts it to
        /// its Lazy type. Count, IsReadOnly, the indexer and the IList methods below all obtain
        /// their target here.
        /// </summary>
        private IList<HttpMethod> AsInternal(InterfaceTag<IList<HttpMethod>> _) => ((Lazy<IList<HttpMethod>>)_lazyInterfaces[typeof(IList<HttpMethod>)]).Value;
        public int Count => AsInternal(default(InterfaceTag<IList<HttpMethod>>)).Count;

        public bool IsReadOnly => AsInternal(default(InterfaceTag<IList<HttpMethod>>)).IsReadOnly;


        /// <summary>
        /// The indexer's metadata name is ListItem rather than Item. Index validation is left to
        /// the native list.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public HttpMethod this[int index] { get => AsInternal(default(InterfaceTag<IList<HttpMethod>>))[index]; set => AsInternal(default(InterfaceTag<IList<HttpMethod>>))[index] = value; }

        public int IndexOf(HttpMethod item)
        {
            return AsInternal(default(InterfaceTag<IList<HttpMethod>>)).IndexOf(item);
        }
        public void Insert(int index, HttpMethod item)
        {
            AsInternal(default(InterfaceTag<IList<HttpMethod>>)).Insert(index, item);
        }
        public void RemoveAt(int index)
        {
            AsInternal(default(InterfaceTag<IList<HttpMethod>>)).RemoveAt(index);
        }
        public void Add(HttpMethod item)
        {
            AsInternal(default(InterfaceTag<IList<HttpMethod>>)).Add(item);
        }
        public void Clear()
        {
            AsInternal(default(InterfaceTag<IList<HttpMethod>>)).Clear();
        }
        public bool Contains(HttpMethod item)
        {
            return AsInternal(default(InterfaceTag<IList<HttpMethod>>)).Contains(item);
        }
        /// <summary>
        /// Array bounds and arrayIndex are checked, if at all, by the list wrapper this call
        /// forwards to.
        /// </summary>
        public void CopyTo(HttpMethod[] array, int arrayIndex)
        {
            AsInternal(default(InterfaceTag<IList<HttpMethod>>)).CopyTo(array, arrayIndex);
        }
        public bool Remove(HttpMethod item)
        {
            return AsInternal(default(InterfaceTag<IList<HttpMethod>>)).Remove(item);
        }
        /// <summary>
        /// Enumeration has its own wrapper, keyed by IEnumerable&lt;HttpMethod&gt;, distinct from
        /// the list wrapper.
        /// </summary>
        private IEnumerable<HttpMethod> AsInternal(InterfaceTag<IEnumerable<HttpMethod>> _) => ((Lazy<IEnumerable<HttpMethod>>)_lazyInterfaces[typeof(IEnumerable<HttpMethod>)]).Value;
        public IEnumerator<HttpMethod> GetEnumerator()
        {
            return AsInternal(default(InterfaceTag<IEnumerable<HttpMethod>>)).GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;

        /// <summary>
        /// The string form is produced natively through IStringable; the explicit interface member
        /// below returns this same result.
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
        /// Returns false for every IID, so GetInterface sets aside only IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// IInspectable is answered NotHandled. Other IIDs are tried on the native object through
        /// TryAs, where any non-negative HRESULT means success. On success the GetRef pointer is
        /// returned in ppv, and the temporary reference is disposed by the using block. On failure
        /// ppv stays zero.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid) { return CustomQueryInterfaceResult.NotHandled; }
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0) { using (objRef) { ppv = objRef.GetRef(); return CustomQueryInterfaceResult.Handled; } }
            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// The explicit IList&lt;HttpMethod&gt; indexer delegates to the public indexer.
        /// </summary>
        HttpMethod IList<HttpMethod>.this[int index] { get => this[index]; set => this[index] = value; }

        /// <summary>
        /// The default-interface wrapper is built over _inner, and its interface is resolved at run
        /// time because of the cast through object.
        /// </summary>
        private IHttpMethodHeaderValueCollection CreateDefaultInterface()
        {
            return (IHttpMethodHeaderValueCollection)(object)new SingleInterfaceOptimizedObject(typeof(IHttpMethodHeaderValueCollection), _inner);
        }
        /// <summary>
        /// List view over _inner, or over NativeObject when _inner is null. The enumerable and
        /// IStringable builders below repeat this shape.
        /// </summary>
        private IList<HttpMethod> CreateListInterface()
        {
            return (IList<HttpMethod>)(object)new SingleInterfaceOptimizedObject(typeof(IList<HttpMethod>), _inner ?? ((IWinRTObject)this).NativeObject);
        }
        private IEnumerable<HttpMethod> CreateEnumerableInterface()
        {
            return (IEnumerable<HttpMethod>)(object)new SingleInterfaceOptimizedObject(typeof(IEnumerable<HttpMethod>), _inner ?? ((IWinRTObject)this).NativeObject);
        }
        private global::Windows.Foundation.IStringable CreateStringableInterface()
        {
            return (global::Windows.Foundation.IStringable)(object)new SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((IWinRTObject)this).NativeObject);
        }
    }
}
