/*
 * Wraps two Windows Runtime HTTP header objects, a single transfer coding value and a list of
 * them, as .NET classes, so each call becomes a call on a native object. A value is made by
 * parsing text through a shared factory or statics object, or is wrapped from a raw ABI pointer by
 * FromAbi. Each instance keeps its native reference in _inner. Typed members reach that object
 * either through _default or through a per-interface Lazy taken from _lazyInterfaces. Equality and
 * hashing compare native pointers, not header text, and COM interface queries are answered from
 * the same native object.
 */
using System;
#pragma warning disable 658
#nullable enable
namespace Windows.Web.Http.Headers
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x00010000)]
    public sealed partial class HttpTransferCodingHeaderValue : global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference? _inner = null;
        /// <summary>
        /// Holds the raw native pointer used for equality and hashing; when _inner is null it uses
        /// the object reference exposed through IWinRTObject.NativeObject instead.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Each read goes through _defaultLazy, so the default interface view is built at most once
        /// per instance and then reused by Parameters and Value.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValue _default => _defaultLazy.Value;
        /// <summary>
        /// Creates an instance of the transfer coding header value.
        /// </summary>
        /// <param name="input">Input string.</param>
        public HttpTransferCodingHeaderValue(string input) : this(((global::System.Func<global::WinRT.IObjectReference>)(() =>
    {
        // Asks the shared factory to create a native header value from the input text; the result
        // is a raw ABI pointer that must be wrapped and then released.
        var _retval = _IHttpTransferCodingHeaderValueFactory.Instance.Create(input);
        try
        {
            // Turns the raw pointer into a managed object reference, which becomes the argument of
            // the chained constructor once the enclosing lambda is invoked immediately.
            return (global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(_retval));
        }
        finally
        {
            // Runs in finally, so the raw pointer returned by Create is disposed whether or not
            // wrapping it throws.
            global::WinRT.MarshalInspectable<object>.DisposeAbi(_retval);
        }
    }
        ))())
        {
            // Runs only after the chained constructor has stored the reference, because both
            // ThisPtr and the Init call read _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr); global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the class activation factory built in the static constructor to interface I,
        /// giving callers the factory's own interfaces rather than an instance's.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Parses a transfer coding header value.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <returns>Transfer coding header value.</returns>
        public static global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue Parse(string input) => _IHttpTransferCodingHeaderValueStatics.Instance.Parse(input);
        /// <summary>
        /// Tries to parse a transfer coding header value.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <param name="transferCodingHeaderValue">Transfer coding header value.</param>
        /// <returns>A `true` or `false` value.</returns>
        public static bool TryParse(string input, out global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue transferCodingHeaderValue) => _IHttpTransferCodingHeaderValueStatics.Instance.TryParse(input, out transferCodingHeaderValue);

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer is handed to
        /// MarshalInspectable to get the managed object.
        /// </summary>
        public static global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue? FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>.FromAbi(thisPtr);

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, so two values parsed
        /// separately from identical text still compare unequal; null maps to a zero pointer, so
        /// null == null is true and null never equals a live object.
        /// </summary>
        public static bool operator ==(HttpTransferCodingHeaderValue x, HttpTransferCodingHeaderValue y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(HttpTransferCodingHeaderValue x, HttpTransferCodingHeaderValue y) => !(x == y);
        /// <summary>
        /// Both Equals overloads reuse the pointer comparison, so they agree with == and with
        /// GetHashCode.
        /// </summary>
        public bool Equals(HttpTransferCodingHeaderValue other) => this == other;
        public override bool Equals(object obj) => obj is HttpTransferCodingHeaderValue o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        internal partial class _IHttpTransferCodingHeaderValueFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The static constructor sets up the WeakLazy, so the factory object is created only
            /// when Instance is first read.
            /// </summary>
            static _IHttpTransferCodingHeaderValueFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IHttpTransferCodingHeaderValueFactory>();
            }
            /// <summary>
            /// Every constructor call goes through this shared instance rather than creating its
            /// own.
            /// </summary>
            internal static _IHttpTransferCodingHeaderValueFactory Instance => _instance.Value;
            /// <summary>
            /// Reads the pointer from _obj, the same reference that NativeObject exposes below.
            /// </summary>
            private IntPtr ThisPtr => _obj.ThisPtr;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Returns false here, while the outer class returns true for the same property.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
        internal partial class _IHttpTransferCodingHeaderValueStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Builds the WeakLazy for the statics object in the same way as the factory, so no
            /// statics object exists until Parse or TryParse is first used.
            /// </summary>
            static _IHttpTransferCodingHeaderValueStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IHttpTransferCodingHeaderValueStatics>();
            }
            /// <summary>
            /// The cast to the statics interface succeeds through IDynamicInterfaceCastable, which
            /// this class implements, rather than through a declared interface.
            /// </summary>
            internal static global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValueStatics Instance => (global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValueStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The InterfaceTag argument is never read; its type only picks which AsInternal overload
        /// is called.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValue AsInternal(InterfaceTag<global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValue> _) => _default;
        /// <summary>
        /// Finds the IStringable view in _lazyInterfaces by its Type key and casts the stored entry
        /// to Lazy&lt;IStringable&gt;, so the view is created on first use and reused after that.
        /// </summary>
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        public override string ToString()
        {
            // The text comes from the native IStringable implementation, not from any managed
            // formatting.
            return AsInternal(new InterfaceTag<global::Windows.Foundation.IStringable>()).ToString();
        }
        string global::Windows.Foundation.IStringable.ToString()
        {
            // Sends the explicit interface call to the public override, so both call paths give
            // the same native text.
            return ToString();
        }
        /// <summary>
        /// Gets the transfer coding header parameters.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpNameValueHeaderValue> Parameters
        {
            // Returns the list that the native object reports for Parameters.
            get => _default.Parameters;
        }
        /// <summary>
        /// Gets the transfer coding header value.
        /// </summary>
        public string Value
        {
            get => _default.Value;
        }
        /// <summary>
        /// Always returns false, so in GetInterface only the IInspectable check can stop the query
        /// before it reaches the native object.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed first so that every NotHandled return leaves the out pointer empty.
            ppv = IntPtr.Zero;
            // For IInspectable the query returns NotHandled, which leaves that interface to the
            // runtime's default handling instead of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // TryAs returns an HRESULT, and any non-negative value counts as success; a failed
            // query falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own pointer, while the using block disposes the
                    // temporary reference that TryAs created.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    public sealed partial class HttpTransferCodingHeaderValue
    {
        /// <summary>
        /// Sets up the activation factory once per process from the namespace and full class name;
        /// As&lt;I&gt; reads this factory.
        /// </summary>
        static HttpTransferCodingHeaderValue()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpTransferCodingHeaderValue");
        }
        /// <summary>
        /// Wraps _inner as a single-interface object cast to the default header value interface,
        /// with no fallback when _inner is null.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValue iva() => (global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValue)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValue), _inner);
        /// <summary>
        /// Unlike iva, this uses NativeObject when _inner is null before wrapping it as
        /// IStringable.
        /// </summary>
        private global::Windows.Foundation.IStringable ivb() => (global::Windows.Foundation.IStringable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }

    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x00010000)]
    public sealed partial class HttpTransferCodingHeaderValueCollection : global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>, global::System.Collections.IEnumerable, global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::WinRT.IObjectReference? _inner = null;
        /// <summary>
        /// Supplies the pointer for == and GetHashCode on the collection, with the same
        /// NativeObject fallback as the single value.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Reads the default collection interface through _defaultLazy; only ParseAdd and
        /// TryParseAdd use it.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValueCollection _default => _defaultLazy.Value;
        /// <summary>
        /// Like the single value's FromAbi, a zero pointer yields null instead of an empty
        /// collection.
        /// </summary>
        public static global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValueCollection? FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValueCollection>.FromAbi(thisPtr);

        /// <summary>
        /// Compares native pointers, so two wrappers around the same native list are equal even if
        /// created separately, and null equals only null.
        /// </summary>
        public static bool operator ==(HttpTransferCodingHeaderValueCollection x, HttpTransferCodingHeaderValueCollection y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(HttpTransferCodingHeaderValueCollection x, HttpTransferCodingHeaderValueCollection y) => !(x == y);
        public bool Equals(HttpTransferCodingHeaderValueCollection other) => this == other;
        public override bool Equals(object obj) => obj is HttpTransferCodingHeaderValueCollection o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Chosen by the tag type, so it never collides with the IList, IEnumerable and IStringable
        /// overloads below.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValueCollection AsInternal(InterfaceTag<global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValueCollection> _) => _default;
        /// <summary>
        /// Parses the input and adds the transfer coding header value to the collection.
        /// </summary>
        /// <param name="input">Input string.</param>
        public void ParseAdd(string input)
        {
            // The input is parsed and added by the native collection in one call on the default
            // interface.
            _default.ParseAdd(input);
        }
        /// <summary>
        /// Tries to parse the input and adds the transfer coding header value to the collection.
        /// </summary>
        /// <param name="input">Input string.</param>
        /// <returns>A `true` or `false` value.</returns>
        public bool TryParseAdd(string input)
        {
            // Passes back the native result, which reports whether the text was parsed and added.
            return _default.TryParseAdd(input);
        }
        /// <summary>
        /// Each list member calls this, which looks up _lazyInterfaces by Type every time; the Lazy
        /// makes sure the native list view is created only once.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>> _) => ((global::System.Lazy<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>)]).Value;
        public int Count => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).Count;
        public bool IsReadOnly => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).IsReadOnly;
        /// <summary>
        /// The explicit interface indexer and the public one below both go to the same native list,
        /// so reads and writes match whichever is used.
        /// </summary>
        global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>.this[int index]
        {
            get => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>())[index];
            set => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>())[index] = value;
        }
        /// <summary>
        /// IndexerName changes the metadata name of this indexer from the default Item to ListItem,
        /// which is the name other languages see.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue this[int index]
        {
            get => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>())[index];
            set => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>())[index] = value;
        }
        /// <summary>
        /// Searching, inserting, removing and copying all go to the native list, so index range
        /// checks and how items are matched for IndexOf, Contains and Remove are set by that list.
        /// </summary>
        public int IndexOf(global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).IndexOf(item);
        public void Insert(int index, global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).Insert(index, item);
        public void RemoveAt(int index) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).RemoveAt(index);
        public void Add(global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).Add(item);
        public void Clear() => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).Clear();
        public bool Contains(global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).Contains(item);
        public void CopyTo(global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue[] array, int arrayIndex) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).CopyTo(array, arrayIndex);
        public bool Remove(global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue item) => AsInternal(new InterfaceTag<global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).Remove(item);
        /// <summary>
        /// The enumerable view has its own Lazy entry, separate from the list view, under the
        /// IEnumerable Type key.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>)]).Value;
        public global::System.Collections.Generic.IEnumerator<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue> GetEnumerator() => AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>>()).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator is the generic one, so both iterate the same native sequence.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        public override string ToString()
        {
            // Gets the collection's text from the native IStringable view.
            return AsInternal(new InterfaceTag<global::Windows.Foundation.IStringable>()).ToString();
        }
        string global::Windows.Foundation.IStringable.ToString()
        {
            return ToString();
        }
        /// <summary>
        /// As in the single value class, this returns false, so only IInspectable queries are
        /// declined before the native lookup.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Follows the same steps as the single value's GetInterface: zero the out pointer, decline
        /// IInspectable, try the native object, and return Handled only on success.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // A non-negative HRESULT from TryAs means the native object supports the interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer from GetRef goes to the caller, and the using block disposes the
                    // temporary reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    public sealed partial class HttpTransferCodingHeaderValueCollection
    {
        /// <summary>
        /// Wraps _inner with no fallback, while ivd, ive and ivf use NativeObject when _inner is
        /// null.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValueCollection ivc() => (global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValueCollection)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Headers.IHttpTransferCodingHeaderValueCollection), _inner);
        /// <summary>
        /// Builds a single-interface object that is cast straight to the generic list of header
        /// values.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue> ivd() => (global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue> ive() => (global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.Web.Http.Headers.HttpTransferCodingHeaderValue>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Foundation.IStringable ivf() => (global::Windows.Foundation.IStringable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
