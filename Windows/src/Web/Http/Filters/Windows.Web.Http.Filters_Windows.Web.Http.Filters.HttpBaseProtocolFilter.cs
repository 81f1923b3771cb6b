/*
 * Wraps a native Windows Runtime HTTP filter object in a .NET class. Each instance property,
 * method and event forwards to an interface view of the native reference held in _inner.
 * First-version settings go through _default. MaxVersion, CookieUsageBehavior,
 * ClearAuthenticationCache, the validation event, User, SendRequestAsync and Dispose go through
 * AsInternal overloads, which fetch a lazily created view from _lazyInterfaces by type. The MakeX
 * methods build such views as SingleInterfaceOptimizedObject wrappers over that same reference.
 * Equality and hashing compare native pointers, and GetInterface answers COM QueryInterface
 * requests by asking the native object.
 */
#pragma warning disable 0108
namespace Windows.Web.Http.Filters
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpBaseProtocolFilter : global::Windows.Web.Http.Filters.IHttpFilter, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This is the native interface pointer that equality and hashing compare. It is read from
        /// _inner, or from the IWinRTObject NativeObject when _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// This is the primary interface view. Every first-version property below reads and writes
        /// the native object through it, so no value is cached in this wrapper.
        /// </summary>
        private IHttpBaseProtocolFilter _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native instance with no arguments, then registers this wrapper for that
        /// pointer and initializes ComWrappers state. Both steps read ThisPtr and _inner, so they
        /// run only after the chained constructor has finished.
        /// </summary>
        public HttpBaseProtocolFilter() : this(global::WinRT.ActivationFactory<HttpBaseProtocolFilter>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the static activation factory to interface I, which reaches static interfaces of
        /// the runtime class without an instance.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Builds a filter bound to the given user through the statics interface instead of the
        /// parameterless activation used by the constructor.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public static global::Windows.Web.Http.Filters.HttpBaseProtocolFilter CreateForUser(global::Windows.System.User user) => _IHttpBaseProtocolFilterStatics.Instance.CreateForUser(user);

        /// <summary>
        /// A zero pointer yields null instead of a wrapper, so callers that pass through native
        /// results must handle null.
        /// </summary>
        public static HttpBaseProtocolFilter FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<HttpBaseProtocolFilter>.FromAbi(thisPtr);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public static bool operator ==(HttpBaseProtocolFilter x, HttpBaseProtocolFilter y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public static bool operator !=(HttpBaseProtocolFilter x, HttpBaseProtocolFilter y) => !(x == y);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public bool Equals(HttpBaseProtocolFilter other) => this == other;

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public override bool Equals(object obj) => obj is HttpBaseProtocolFilter temp && this == temp;

        /// <summary>
        /// Returns the hash code of the underlying object.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true, marking this wrapper as one whose native object can be unwrapped; the
        /// statics helper below reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// NativeObject is _inner itself, so ThisPtr, GetInterface and the null fallback in the
        /// MakeX methods all resolve to the same reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The InterfaceTag argument carries no data; its type only picks which overload, and
        /// therefore which interface view, is returned.
        /// </summary>
        private IHttpBaseProtocolFilter AsInternal(InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter> _) => _default;

        /// <summary>
        /// Each later interface version is looked up in _lazyInterfaces by its Type and cast to the
        /// matching Lazy. Reading Value creates the view on first access and returns the same view
        /// afterwards.
        /// </summary>
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter2 AsInternal(InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter2> _) => ((global::System.Lazy<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter2>)_lazyInterfaces[typeof(IHttpBaseProtocolFilter2)]).Value;
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter3 AsInternal(InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter3> _) => ((global::System.Lazy<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter3>)_lazyInterfaces[typeof(IHttpBaseProtocolFilter3)]).Value;
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4 AsInternal(InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4> _) => ((global::System.Lazy<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4>)_lazyInterfaces[typeof(IHttpBaseProtocolFilter4)]).Value;
        /// <summary>
        /// Clearing the authentication cache goes through the version 4 view, like the validation
        /// event below.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public void ClearAuthenticationCache() => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4>()).ClearAuthenticationCache();

        /// <summary>
        /// Add and remove each fetch the version 4 view again. Because the Lazy returns the same
        /// view, a handler removed here is removed from the object it was added to.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Web.Http.Filters.HttpBaseProtocolFilter, global::Windows.Web.Http.Filters.HttpServerCustomValidationRequestedEventArgs> ServerCustomValidationRequested { add => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4>()).ServerCustomValidationRequested += value; remove => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4>()).ServerCustomValidationRequested -= value; }
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter5 AsInternal(InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter5> _) => ((global::System.Lazy<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter5>)_lazyInterfaces[typeof(IHttpBaseProtocolFilter5)]).Value;
        private global::Windows.Web.Http.Filters.IHttpFilter AsInternal(InterfaceTag<global::Windows.Web.Http.Filters.IHttpFilter> _) => ((global::System.Lazy<global::Windows.Web.Http.Filters.IHttpFilter>)_lazyInterfaces[typeof(IHttpFilter)]).Value;
        /// <summary>
        /// Sends the request through the IHttpFilter view and returns the native async operation,
        /// which reports HttpProgress while it runs and yields the response.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Web.Http.HttpResponseMessage, global::Windows.Web.Http.HttpProgress> SendRequestAsync(global::Windows.Web.Http.HttpRequestMessage request) => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpFilter>()).SendRequestAsync(request);
        /// <summary>
        /// The explicit interface implementation calls the public method, so callers through
        /// IHttpFilter and through the class take one path.
        /// </summary>
        global::Windows.Foundation.IAsyncOperationWithProgress<global::Windows.Web.Http.HttpResponseMessage, global::Windows.Web.Http.HttpProgress> global::Windows.Web.Http.Filters.IHttpFilter.SendRequestAsync(global::Windows.Web.Http.HttpRequestMessage request) => SendRequestAsync(request);
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((global::System.Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Dispose forwards to the native object through its IDisposable view.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        /// <summary>
        /// From here on the properties are pass-through. Each get and set calls the native object,
        /// so a setting changed here is seen by every wrapper of the same native filter.
        /// </summary>
        public bool AllowAutoRedirect
        {
            get => _default.AllowAutoRedirect;
            set => _default.AllowAutoRedirect = value;
        }
        public bool AllowUI
        {
            get => _default.AllowUI;
            set => _default.AllowUI = value;
        }
        public bool AutomaticDecompression
        {
            get => _default.AutomaticDecompression;
            set => _default.AutomaticDecompression = value;
        }
        /// <summary>
        /// There is no setter, but the HttpCacheControl returned is itself a wrapper whose
        /// ReadBehavior and WriteBehavior can be set.
        /// </summary>
        public global::Windows.Web.Http.Filters.HttpCacheControl CacheControl => _default.CacheControl;
        public global::Windows.Security.Cryptography.Certificates.Certificate ClientCertificate
        {
            get => _default.ClientCertificate;
            set => _default.ClientCertificate = value;
        }
        public global::Windows.Web.Http.HttpCookieManager CookieManager => _default.CookieManager;
        /// <summary>
        /// This property needs the version 3 view, unlike the neighbouring settings that use
        /// _default.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
        public global::Windows.Web.Http.Filters.HttpCookieUsageBehavior CookieUsageBehavior
        {
            get => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter3>()).CookieUsageBehavior;
            set => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter3>()).CookieUsageBehavior = value;
        }
        /// <summary>
        /// The list has no setter. Callers change it by adding ChainValidationResult values to the
        /// returned list, not by assigning a new one.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Security.Cryptography.Certificates.ChainValidationResult> IgnorableServerCertificateErrors => _default.IgnorableServerCertificateErrors;
        public uint MaxConnectionsPerServer
        {
            get => _default.MaxConnectionsPerServer;
            set => _default.MaxConnectionsPerServer = value;
        }
        /// <summary>
        /// MaxVersion is the only setting here that uses the version 2 view.
        /// </summary>
        public global::Windows.Web.Http.HttpVersion MaxVersion
        {
            get => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter2>()).MaxVersion;
            set => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter2>()).MaxVersion = value;
        }
        public global::Windows.Security.Credentials.PasswordCredential ProxyCredential
        {
            get => _default.ProxyCredential;
            set => _default.ProxyCredential = value;
        }
        public global::Windows.Security.Credentials.PasswordCredential ServerCredential
        {
            get => _default.ServerCredential;
            set => _default.ServerCredential = value;
        }
        public bool UseProxy
        {
            get => _default.UseProxy;
            set => _default.UseProxy = value;
        }
        /// <summary>
        /// User is read-only and comes from the version 5 view. It pairs with CreateForUser.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.System.User User => AsInternal(new InterfaceTag<global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter5>()).User;
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can decline a request
        /// before the native object is asked.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// IInspectable is left to default handling. Any other IID is passed to the native object,
        /// and if it supports that IID, ppv receives a referenced pointer to it.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv starts at zero, so each NotHandled return leaves it empty.
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // GetRef takes the pointer handed out through ppv before the temporary objRef is
                // disposed at the end of this block.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Creates the activation factory for the runtime class name once per type. As&lt;I&gt;
        /// reads it through _factory.
        /// </summary>
        static HttpBaseProtocolFilter()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.Web.Http.Filters", "Windows.Web.Http.Filters.HttpBaseProtocolFilter");
        }
        /// <summary>
        /// Wraps _inner as an IHttpBaseProtocolFilter view. Unlike the builders below, it has no
        /// NativeObject fallback.
        /// </summary>
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter MakeDefault() => (global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter), _inner);
        /// <summary>
        /// The remaining builders follow the same pattern for versions 2 to 5, IHttpFilter and
        /// IDisposable. Each falls back to NativeObject when _inner is null.
        /// </summary>
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter2 MakeFilter2() => (global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter3 MakeFilter3() => (global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4 MakeFilter4() => (global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter5 MakeFilter5() => (global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter5)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Filters.IHttpBaseProtocolFilter5), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.Web.Http.Filters.IHttpFilter MakeHttpFilter() => (global::Windows.Web.Http.Filters.IHttpFilter)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Filters.IHttpFilter), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::System.IDisposable MakeDisposable() => (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IHttpBaseProtocolFilterStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the lazily held statics object to its interface. CreateForUser reaches the
            /// native statics through this.
            /// </summary>
            internal static IHttpBaseProtocolFilterStatics Instance => (IHttpBaseProtocolFilterStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the filter class, whose wrapper reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Sets up _instance so that Instance has a WeakLazy to read from on first use.
            /// </summary>
            static _IHttpBaseProtocolFilterStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IHttpBaseProtocolFilterStatics>();
            }
        }
    }
}
#pragma warning restore 0108
