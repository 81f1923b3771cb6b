/*
 * Projects a Windows Runtime collection of media-type-with-quality header values into .NET as an
 * IList with two parsing helpers. ParseAdd and TryParseAdd go through _default. The list members,
 * enumeration and ToString each go through their own wrapper, fetched from _lazyInterfaces by
 * interface type. Equality and hashing compare the native pointer returned by ThisPtr. FromAbi
 * builds the projection from a raw pointer, and the ICustomQueryInterface handler answers COM
 * interface queries by asking the same native object. No element data is held on the managed side,
 * so counts and contents come from the native collection.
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
    public sealed partial class HttpMediaTypeWithQualityHeaderValueCollection : global::System.Collections.Generic.IList<HttpMediaTypeWithQualityHeaderValue>, global::Windows.Foundation.IStringable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw pointer of the wrapped native object, and the value that ==, Equals and GetHashCode
        /// work from. Two managed wrappers over one native collection therefore count as the same.
        /// When _inner is null the pointer is read through IWinRTObject.NativeObject instead.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Default-interface view read from _defaultLazy. ParseAdd, TryParseAdd and the AsInternal
        /// overload tagged with the default interface all reach the native object here.
        /// </summary>
        private IHttpMediaTypeWithQualityHeaderValueCollection _default => _defaultLazy.Value;

        /// <summary>
        /// Creates a <see cref="global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection"/> from the given <see cref="IntPtr"/>.
        /// </summary>
        public static global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection FromAbi(IntPtr thisPtr)
        {
            // A zero pointer maps to a null projection rather than to a wrapper around nothing.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }

            // Any other pointer is handed to MarshalInspectable to obtain the projected class.
            return global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares identity, not contents: each side's native pointer, with a null reference
        /// counted as IntPtr.Zero. Two nulls are equal. A null and a wrapper differ unless that
        /// wrapper's pointer is zero. Two distinct managed objects over one native collection are
        /// equal.
        /// </summary>
        public static bool operator ==(global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection x, global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection x, global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection y) => !(x == y);

        public bool Equals(global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection other) => this == other;
        /// <summary>
        /// An object of any other type is never equal, even if it wraps the same native pointer,
        /// because the type test fails first.
        /// </summary>
        public override bool Equals(object obj) => obj is global::Windows.Web.Http.Headers.HttpMediaTypeWithQualityHeaderValueCollection that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// NativeObject is _inner itself, which the COM query handler below and the
        /// Create*Interface methods reuse.
        /// </summary>
        IObjectReference IWinRTObject.NativeObject => _inner;
        private IHttpMediaTypeWithQualityHeaderValueCollection AsInternal(InterfaceTag<IHttpMediaTypeWithQualityHeaderValueCollection> _) => _default;
        /// <summary>
        /// Parsing and insertion both happen in the native collection through the default
        /// interface; no managed checks run on input first.
        /// </summary>
        public void ParseAdd(string input)
        {
            _default.ParseAdd(input);
        }
        /// <summary>
        /// Follows the same native path as ParseAdd, but reports the outcome as a bool.
        /// </summary>
        public bool TryParseAdd(string input)
        {
            return _default.TryParseAdd(input);
        }
        /// <summary>
        /// Looks up the entry stored under typeof(IList&lt;...&gt;) in _lazyInterfaces and casts it
        /// to the matching Lazy type. The overload is picked by the InterfaceTag type of the
        /// default argument. Every public list member below routes through it.
        /// </summary>
        private IList<HttpMediaTypeWithQualityHeaderValue> AsInternal(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>> _) => ((Lazy<IList<HttpMediaTypeWithQualityHeaderValue>>)_lazyInterfaces[typeof(IList<HttpMediaTypeWithQualityHeaderValue>)]).Value;
        /// <summary>
        /// Count and the list operations after it are answered by the native collection. Index
        /// ranges, and the result for bad indices or null items, are whatever that collection
        /// reports.
        /// </summary>
        public int Count => AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).Count;

        public bool IsReadOnly => AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).IsReadOnly;


        /// <summary>
        /// IndexerName gives the indexer the metadata name ListItem instead of the default Item.
        /// Both get and set forward to the native list.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public HttpMediaTypeWithQualityHeaderValue this[int index] { get => AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>))[index]; set => AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>))[index] = value; }

        public int IndexOf(HttpMediaTypeWithQualityHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).IndexOf(item);
        }
        public void Insert(int index, HttpMediaTypeWithQualityHeaderValue item)
        {
            AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).Insert(index, item);
        }
        public void RemoveAt(int index)
        {
            AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).RemoveAt(index);
        }
        public void Add(HttpMediaTypeWithQualityHeaderValue item)
        {
            AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).Add(item);
        }
        public void Clear()
        {
            AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).Clear();
        }
        public bool Contains(HttpMediaTypeWithQualityHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).Contains(item);
        }
        /// <summary>
        /// Forwarded unchanged, so bounds checks on array and arrayIndex happen in the list
        /// wrapper, not here.
        /// </summary>
        public void CopyTo(HttpMediaTypeWithQualityHeaderValue[] array, int arrayIndex)
        {
            AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).CopyTo(array, arrayIndex);
        }
        public bool Remove(HttpMediaTypeWithQualityHeaderValue item)
        {
            return AsInternal(default(InterfaceTag<IList<HttpMediaTypeWithQualityHeaderValue>>)).Remove(item);
        }
        /// <summary>
        /// Enumeration uses its own wrapper from _lazyInterfaces, keyed by IEnumerable&lt;...&gt;
        /// and separate from the list wrapper.
        /// </summary>
        private IEnumerable<HttpMediaTypeWithQualityHeaderValue> AsInternal(InterfaceTag<IEnumerable<HttpMediaTypeWithQualityHeaderValue>> _) => ((Lazy<IEnumerable<HttpMediaTypeWithQualityHeaderValue>>)_lazyInterfaces[typeof(IEnumerable<HttpMediaTypeWithQualityHeaderValue>)]).Value;
        public IEnumerator<HttpMediaTypeWithQualityHeaderValue> GetEnumerator()
        {
            return AsInternal(default(InterfaceTag<IEnumerable<HttpMediaTypeWithQualityHeaderValue>>)).GetEnumerator();
        }
        /// <summary>
        /// The non-generic enumerator is the same object that the generic GetEnumerator returns.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;

        /// <summary>
        /// The text comes from the native IStringable implementation, not from object.ToString.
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
        /// Returns false for every IID, so the only ID that GetInterface sets aside is
        /// IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Answers COM QueryInterface calls made on this managed object. IInspectable is returned
        /// NotHandled, leaving it to the runtime's default handling. Any other IID is asked of the
        /// native object, and a non-negative HRESULT from TryAs counts as success. The pointer from
        /// GetRef goes to the caller, and the using block disposes the temporary reference. A
        /// failed query returns NotHandled with ppv left zero.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid) { return CustomQueryInterfaceResult.NotHandled; }
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0) { using (objRef) { ppv = objRef.GetRef(); return CustomQueryInterfaceResult.Handled; } }
            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// The explicit IList indexer reuses the public ListItem indexer for both get and set.
        /// </summary>
        HttpMediaTypeWithQualityHeaderValue IList<HttpMediaTypeWithQualityHeaderValue>.this[int index] { get => this[index]; set => this[index] = value; }

        /// <summary>
        /// Wraps _inner for the default interface. The cast through object lets the wrapper's
        /// interface support be settled at run time rather than by the compiler.
        /// </summary>
        private IHttpMediaTypeWithQualityHeaderValueCollection CreateDefaultInterface()
        {
            return (IHttpMediaTypeWithQualityHeaderValueCollection)(object)new SingleInterfaceOptimizedObject(typeof(IHttpMediaTypeWithQualityHeaderValueCollection), _inner);
        }
        /// <summary>
        /// Builds the list view over the same native object, using NativeObject when _inner is
        /// null. The enumerable and IStringable builders below follow the same pattern.
        /// </summary>
        private IList<HttpMediaTypeWithQualityHeaderValue> CreateListInterface()
        {
            return (IList<HttpMediaTypeWithQualityHeaderValue>)(object)new SingleInterfaceOptimizedObject(typeof(IList<HttpMediaTypeWithQualityHeaderValue>), _inner ?? ((IWinRTObject)this).NativeObject);
        }
        private IEnumerable<HttpMediaTypeWithQualityHeaderValue> CreateEnumerableInterface()
        {
            return (IEnumerable<HttpMediaTypeWithQualityHeaderValue>)(object)new SingleInterfaceOptimizedObject(typeof(IEnumerable<HttpMediaTypeWithQualityHeaderValue>), _inner ?? ((IWinRTObject)this).NativeObject);
        }
        private global::Windows.Foundation.IStringable CreateStringableInterface()
        {
            return (global::Windows.Foundation.IStringable)(object)new SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((IWinRTObject)this).NativeObject);
        }
    }
}
