/*
 * Wraps a native Windows Runtime cookie name/value pair so managed code can create, parse, compare
 * and print it, with members forwarding to native interfaces. The public constructors ask a
 * factory singleton for a raw native pointer and turn it into an object reference. They hand that
 * reference to the reference-taking constructor, then register this wrapper for the pointer. Parse
 * and TryParse go through a separate statics singleton, and ToString goes through a lazily built
 * IStringable view. Equality and hashing use the native pointer, so identity follows the native
 * object rather than the managed wrapper.
 */
using System;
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
    public sealed partial class HttpCookiePairHeaderValue : Windows.Foundation.IStringable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when it is set and otherwise asks IWinRTObject.NativeObject; equality,
        /// hashing and registration all depend on this pointer.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IHttpCookiePairHeaderValue _default => _defaultLazy.Value;

        /// <summary>
        /// The chained call runs GetObjectReference first, so _inner is already set when the body
        /// registers this wrapper against ThisPtr and initializes it.
        /// </summary>
        public HttpCookiePairHeaderValue(string name) : this(GetObjectReference(name))
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        public HttpCookiePairHeaderValue(string name, string value) : this(GetObjectReference(name, value))
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        internal partial class _IHttpCookiePairHeaderValueFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Factory singleton held in the WeakLazy that the static constructor creates; both
            /// GetObjectReference overloads go through it.
            /// </summary>
            internal static _IHttpCookiePairHeaderValueFactory Instance => _instance.Value;
            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpCookiePairHeaderValueFactory()
            {
                _instance = new WeakLazy<_IHttpCookiePairHeaderValueFactory>();
            }
        }
        internal partial class _IHttpCookiePairHeaderValueStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            internal static IHttpCookiePairHeaderValueStatics Instance => (IHttpCookiePairHeaderValueStatics)_instance.Value;
            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IHttpCookiePairHeaderValueStatics()
            {
                _instance = new WeakLazy<_IHttpCookiePairHeaderValueStatics>();
            }
        }

        /// <summary>
        /// The factory hands back a raw pointer; the finally releases it whether wrapping it into
        /// an object reference succeeds or throws, so the caller keeps only the returned reference.
        /// </summary>
        private static WinRT.IObjectReference GetObjectReference(global::System.String name)
        {
            IntPtr result = _IHttpCookiePairHeaderValueFactory.Instance.CreateFromName(name);
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(result);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(result);
            }
        }
        private static WinRT.IObjectReference GetObjectReference(global::System.String name, global::System.String value)
        {
            IntPtr result = _IHttpCookiePairHeaderValueFactory.Instance.CreateFromNameWithValue(name, value);
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(result);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(result);
            }
        }

        /// <summary>
        /// Casts the activation factory built in the static constructor to the requested interface
        /// I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        public static Windows.Web.Http.Headers.HttpCookiePairHeaderValue Parse(string input)
        {
            // Parsing happens in the native statics object; this method only forwards the input
            // and returns its result.
            return _IHttpCookiePairHeaderValueStatics.Instance.Parse(input);
        }
        public static bool TryParse(string input, out Windows.Web.Http.Headers.HttpCookiePairHeaderValue cookiePairHeaderValue)
        {
            // Reports the outcome as a bool, with the parsed value placed in the out parameter by
            // the native statics object.
            return _IHttpCookiePairHeaderValueStatics.Instance.TryParse(input, out cookiePairHeaderValue);
        }
        public static Windows.Web.Http.Headers.HttpCookiePairHeaderValue FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null rather than to a wrapper, so an absent native value
            // stays absent on the managed side.
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            return global::WinRT.MarshalInspectable<Windows.Web.Http.Headers.HttpCookiePairHeaderValue>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native pointers with null taken as IntPtr.Zero: two null operands are equal,
        /// two distinct wrappers over one native object are equal, and null never equals a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(Windows.Web.Http.Headers.HttpCookiePairHeaderValue x, Windows.Web.Http.Headers.HttpCookiePairHeaderValue y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(Windows.Web.Http.Headers.HttpCookiePairHeaderValue x, Windows.Web.Http.Headers.HttpCookiePairHeaderValue y) => !(x == y);
        public bool Equals(Windows.Web.Http.Headers.HttpCookiePairHeaderValue other) => this == other;
        public override bool Equals(object obj) => obj is Windows.Web.Http.Headers.HttpCookiePairHeaderValue other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The InterfaceTag argument only selects the overload; its value is never read.
        /// </summary>
        private IHttpCookiePairHeaderValue AsInternal(InterfaceTag<IHttpCookiePairHeaderValue> _) => _default;
        /// <summary>
        /// Looks up the IStringable entry in _lazyInterfaces by its type and forces the Lazy on
        /// first use.
        /// </summary>
        private Windows.Foundation.IStringable AsInternal(InterfaceTag<Windows.Foundation.IStringable> _) => ((global::System.Lazy<Windows.Foundation.IStringable>)_lazyInterfaces[typeof(Windows.Foundation.IStringable)]).Value;
        /// <summary>
        /// The text comes from the native object's IStringable, not from Name and Value joined in
        /// managed code.
        /// </summary>
        public override string ToString() => AsInternal(new InterfaceTag<Windows.Foundation.IStringable>()).ToString();
        string Windows.Foundation.IStringable.ToString() => ToString();

        public string Name => _default.Name;
        /// <summary>
        /// Both accessors go straight to the native object; no value is cached in this wrapper.
        /// </summary>
        public string Value
        {
            get => _default.Value;
            set => _default.Value = value;
        }

        #region Explicit ICustomQueryInterface impl
        private bool IsOverridableInterface(in Guid iid) => false;

        /// <summary>
        /// IInspectable is left to the default handling, as would be overridable IIDs, though
        /// IsOverridableInterface returns false for every IID. Any other IID is queried on the
        /// native object, and on success ppv receives a reference from GetRef before the temporary
        /// objRef is disposed.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object lacks the interface; the
            // result is NotHandled with ppv still zero.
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
        /// Builds the activation factory from the namespace and the full runtime class name;
        /// As&lt;I&gt; reads it.
        /// </summary>
        static HttpCookiePairHeaderValue()
        {
            _factory = new BaseActivationFactory("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpCookiePairHeaderValue");
        }
        private IHttpCookiePairHeaderValue CreateDefaultInterface() => (IHttpCookiePairHeaderValue) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHttpCookiePairHeaderValue), _inner);
        /// <summary>
        /// Falls back to NativeObject when _inner is null, whereas CreateDefaultInterface uses
        /// _inner alone.
        /// </summary>
        private Windows.Foundation.IStringable CreateStringableInterface() => (Windows.Foundation.IStringable) new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
