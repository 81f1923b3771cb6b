/*
 * Wraps a native Windows Runtime value holding one HTTP connection option header token. New
 * instances come from the token constructor, which asks the activation factory's create interface
 * for a native object. Parse and TryParse go through a separate statics interface. Both helper
 * interfaces are nested classes created on first use through WeakLazy. Token and ToString read
 * from the native object through interface views, while equality and hashing compare native
 * pointers.
 */
namespace Windows.Web.Http.Headers
{
    /// <summary>
    /// WinRT class of type `Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue`
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpConnectionOptionHeaderValue : global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer behind ==, Equals and GetHashCode. It is read from _inner or, if _inner
        /// is null, from NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Default-interface view that Token reads through on every access.
        /// </summary>
        private IHttpConnectionOptionHeaderValue _default => _defaultLazy.Value;
        /// <summary>
        /// The factory's Create returns a raw pointer, which GetObjectReferenceForInterface wraps
        /// in an object reference. That object reference is then passed to the chained constructor.
        /// The finally block disposes the raw pointer whether or not wrapping succeeded, so the
        /// reference from Create is released even if wrapping throws.
        /// </summary>
        public HttpConnectionOptionHeaderValue(string token) : this(((global::System.Func<global::WinRT.IObjectReference>)(() => { global::System.IntPtr __retval = _IHttpConnectionOptionHeaderValueFactory.Instance.Create(token);  try { return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval); } finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval); }  }))())
        {
            // These steps run after the chained constructor has set _inner. The instance is
            // registered against its native pointer, then ComWrappersHelper is initialised with
            // _inner. The order matters because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Asks the activation factory held in _factory for interface I, reaching factory
        /// interfaces that this class does not expose as members.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }
        /// <summary>
        /// Parses through the shared statics interface instance and returns the resulting wrapper
        /// directly.
        /// </summary>
        public static unsafe global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue Parse(string input)
        {
            return _IHttpConnectionOptionHeaderValueStatics.Instance.Parse(input);
        }
        /// <summary>
        /// Reports success as a bool and hands the parsed value back through
        /// connectionOptionHeaderValue.
        /// </summary>
        public static bool TryParse(string input, out global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue connectionOptionHeaderValue)
        {
            return _IHttpConnectionOptionHeaderValueStatics.Instance.TryParse(input, out connectionOptionHeaderValue);
        }
        /// <summary>
        /// A zero ABI pointer maps to null; any other pointer goes to MarshalInspectable for a
        /// managed wrapper.
        /// </summary>
        public static global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native pointers, with null counted as zero. Two nulls are equal, and two
        /// wrappers over one native object are equal.
        /// </summary>
        public static unsafe bool operator ==(HttpConnectionOptionHeaderValue x, HttpConnectionOptionHeaderValue y)
        {
            return (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        }
        public static bool operator !=(HttpConnectionOptionHeaderValue x, HttpConnectionOptionHeaderValue y)
        {
            return !(x == y);
        }
        /// <summary>
        /// Both Equals overloads reduce to the pointer comparison; the object overload first
        /// requires the same type.
        /// </summary>
        public bool Equals(HttpConnectionOptionHeaderValue other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is HttpConnectionOptionHeaderValue that && this == that;
        }
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Tag-typed overload: default(InterfaceTag&lt;T&gt;) picks it at compile time, and the tag
        /// value is unused.
        /// </summary>
        private IHttpConnectionOptionHeaderValue AsInternal(InterfaceTag<IHttpConnectionOptionHeaderValue> tag)
        {
            return _default;
        }
        /// <summary>
        /// Fetches the IStringable view from _lazyInterfaces. The stored entry must be a Lazy of
        /// exactly that type, or the cast throws.
        /// </summary>
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> tag)
        {
            return ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;
        }
        /// <summary>
        /// Returns the native object's string form. The explicit IStringable.ToString below calls
        /// back into this method.
        /// </summary>
        public override string ToString()
        {
            return AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
        }
        string global::Windows.Foundation.IStringable.ToString()
        {
            return ToString();
        }
        public string Token => _default.Token;
        /// <summary>
        /// Returns false for every IID, so only IInspectable is declined without asking the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Reroutes QueryInterface to the native object. ppv starts at zero, and a non-negative
        /// HRESULT from TryAs means success. The caller owns the reference GetRef returns, while
        /// the using block releases the temporary one.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Creates the activation factory for this runtime class from its namespace and full class
        /// name; As&lt;I&gt; queries it.
        /// </summary>
        static HttpConnectionOptionHeaderValue()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue");
        }
        /// <summary>
        /// Default view over _inner, which must already be set here; the ! does not check it.
        /// </summary>
        private global::Windows.Web.Http.Headers.IHttpConnectionOptionHeaderValue CreateDefaultInterface() => (global::Windows.Web.Http.Headers.IHttpConnectionOptionHeaderValue)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Headers.IHttpConnectionOptionHeaderValue), _inner!);
        /// <summary>
        /// Stringable view over _inner, falling back to NativeObject when _inner is null. The cast
        /// through object is resolved only at run time.
        /// </summary>
        private global::Windows.Foundation.IStringable CreateStringableInterface() => (global::Windows.Foundation.IStringable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        internal partial class _IHttpConnectionOptionHeaderValueFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer taken from the helper's own object reference, _obj.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Shared factory helper that the token constructor calls Create on. It is produced by
            /// the WeakLazy in _instance.
            /// </summary>
            internal static new _IHttpConnectionOptionHeaderValueFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IHttpConnectionOptionHeaderValueFactory()
            {
                // Sets up _instance once per type, so every read of Instance goes through the same
                // WeakLazy.
                _instance = new global::WinRT.WeakLazy<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue._IHttpConnectionOptionHeaderValueFactory>();
            }
        }
        internal partial class _IHttpConnectionOptionHeaderValueStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the shared statics helper through object to the statics interface. The
            /// conversion is checked only at run time, where the helper's IDynamicInterfaceCastable
            /// support can supply that interface.
            /// </summary>
            internal static new global::Windows.Web.Http.Headers.IHttpConnectionOptionHeaderValueStatics Instance => (global::Windows.Web.Http.Headers.IHttpConnectionOptionHeaderValueStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IHttpConnectionOptionHeaderValueStatics()
            {
                // Prepares the WeakLazy once per type; Parse and TryParse both read the helper
                // through it.
                _instance = new global::WinRT.WeakLazy<global::Windows.Web.Http.Headers.HttpConnectionOptionHeaderValue._IHttpConnectionOptionHeaderValueStatics>();
            }
        }
    }
}
