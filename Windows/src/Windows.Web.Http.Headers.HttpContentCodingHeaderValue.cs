/*
 * Wraps a native Windows Runtime content-coding header value in a managed object. Construction
 * goes through a nested factory helper. The static Parse and TryParse go through a separate
 * statics helper, and each helper is reached through a static Instance property. Instance members
 * read through _default or through an IStringable entry in _lazyInterfaces. Identity, equality and
 * hashing all come from the native pointer that ThisPtr returns. ICustomQueryInterface lets COM
 * interface queries on this managed object be answered by the native object it wraps.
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
                public sealed partial class HttpContentCodingHeaderValue : global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
                {
                    /// <summary>
                    /// Uses _inner when it is set and otherwise the pointer of NativeObject. The ==
                    /// operator and GetHashCode both compare this pointer, so two wrappers over the
                    /// same native object are equal and hash alike.
                    /// </summary>
                    private global::System.IntPtr ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

                    /// <summary>
                    /// Reads _defaultLazy.Value on every access. ContentCoding and the
                    /// default-interface AsInternal overload both reach the native interface
                    /// through here.
                    /// </summary>
                    private IHttpContentCodingHeaderValue _default => _defaultLazy.Value;

                    /// <summary>
                    /// Creates an instance of <see cref="HttpContentCodingHeaderValue"/>.
                    /// </summary>
                    /// <param name="contentCoding">Initial value for the ContentCoding property.</param>
                    public HttpContentCodingHeaderValue(string contentCoding) : this(((global::System.Func<global::WinRT.IObjectReference>)(() => {
                        // The lambda is invoked at once so the chained constructor call receives a
                        // finished object reference. Create returns a raw native pointer to a new
                        // object built from contentCoding.
                        global::System.IntPtr ptr = _IHttpContentCodingHeaderValueFactory.Instance.Create(contentCoding);
                        try
                        {
                            // Wraps the raw pointer in an object reference, which becomes the
                            // argument of the chained constructor.
                            return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
                        }
                        finally
                        {
                            // Runs whether wrapping succeeded or threw, so the raw pointer from
                            // Create is released on both paths and never outlives this lambda.
                            global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
                        }
                    }))()) 
                    {
                        // Runs only after the chained constructor has taken the new object
                        // reference, so ThisPtr can be read here. The managed wrapper is
                        // registered against that native pointer.
                        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                        global::WinRT.ComWrappersHelper.Init(_inner, false);
                    }
                    
                    /// <summary>
                    /// Returns an object that that can be cast to the specified projected interface.
                    /// </summary>
                    /// <typeparam name="I">The projected interface to cast to.</typeparam>
                    /// <returns>An object that that can be cast to the projected interface.</returns>
                    public static new I As<I>() => _factory.AsInterface<I>();
                    
                    // Static methods
                    
                    /// <summary>
                    /// Converts an input string into an HttpContentCodingHeaderValue object.
                    /// </summary>
                    /// <param name="input">The HTTP content-coding header value to convert.</param>
                    /// <returns>An HttpContentCodingHeaderValue object equivalent to the input string.</returns>
                    public static global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue Parse(string input)
                    {
                        // Parsing is done entirely by the native statics object. No check is made
                        // on input here, so any failure surfaces from that call.
                        return _IHttpContentCodingHeaderValueStatics.Instance.Parse(input);
                    }
                    
                    /// <summary>
                    /// Attempts to convert an input string into an HttpContentCodingHeaderValue object.
                    /// </summary>
                    /// <param name="input">The HTTP content-coding header value to convert.</param>
                    /// <param name="contentCodingHeaderValue">When this method returns, contains the HttpContentCodingHeaderValue value that is equivalent to the input string. When the conversion fails, this parameter contains null. This parameter is passed uninitialized. </param>
                    /// <returns>True if the input string can be successfully converted to an HttpContentCodingHeaderValue object; otherwise, false. </returns>
                    public static bool TryParse(string input, out global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue contentCodingHeaderValue)
                    {
                        // The out parameter is passed straight through, so both the bool result
                        // and contentCodingHeaderValue come from the native TryParse alone.
                        return _IHttpContentCodingHeaderValueStatics.Instance.TryParse(input, out contentCodingHeaderValue);
                    }

                    /// <summary>
                    /// A zero pointer maps to null instead of to a wrapper. Any other pointer is
                    /// handed to MarshalInspectable to obtain the managed object.
                    /// </summary>
                    public static new global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue FromAbi(global::System.IntPtr thisPtr) => 
                        thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpContentCodingHeaderValue>.FromAbi(thisPtr);

                    /// <inheritdoc />
                    public static bool operator ==(HttpContentCodingHeaderValue x, HttpContentCodingHeaderValue y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
                    /// <inheritdoc />
                    public static bool operator !=(HttpContentCodingHeaderValue x, HttpContentCodingHeaderValue y) => !(x == y);
                    /// <inheritdoc />
                    public bool Equals(HttpContentCodingHeaderValue other) => this == other;
                    /// <inheritdoc />
                    public override bool Equals(object obj) => obj is HttpContentCodingHeaderValue that && this == that;
                    /// <inheritdoc />
                    public override int GetHashCode() => ThisPtr.GetHashCode();

                    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
                    /// <summary>
                    /// Returns _inner itself. ThisPtr's fallback and GetInterface both read this
                    /// when they go through IWinRTObject.
                    /// </summary>
                    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

                    /// <summary>
                    /// The AsInternal overloads are chosen by the InterfaceTag type argument, and
                    /// its value is ignored. This overload returns the same _default that
                    /// ContentCoding uses.
                    /// </summary>
                    private global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValue AsInternal(InterfaceTag<global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValue> _) => _default;
                    /// <summary>
                    /// Looks up the entry keyed by typeof(IStringable) and casts it to
                    /// Lazy&lt;IStringable&gt;. The stored entry must have exactly that type, or
                    /// the cast throws.
                    /// </summary>
                    private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;

                    // IStringable methods

                    /// <inheritdoc />
                    public override string ToString() => AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
                    /// <summary>
                    /// The explicit IStringable.ToString forwards to the public override, so both
                    /// routes reach the same native IStringable call.
                    /// </summary>
                    string global::Windows.Foundation.IStringable.ToString() => ToString();

                    // Properties

                    /// <summary>
                    /// Gets the content-coding value in this HttpContentCodingHeaderValue object.
                    /// </summary>
                    public string ContentCoding => _default.ContentCoding;

                    /// <summary>
                    /// Returns false for every IID, so in GetInterface only the IInspectable
                    /// comparison can stop a query early.
                    /// </summary>
                    private bool IsOverridableInterface(global::System.Guid iid) => false;

                    /// <inheritdoc />
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
                    {
                        // Zeroed first, so every NotHandled return leaves ppv empty.
                        ppv = global::System.IntPtr.Zero;
                        // Queries for IInspectable are declined here and left to the runtime's
                        // default handling.
                        if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                        {
                            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                        }

                        // TryAs returns an HRESULT. A non-negative value means the native object
                        // supports iid and objRef holds that interface.
                        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
                        {
                            using (objRef)
                            {
                                // The pointer is taken with GetRef before the using block disposes
                                // objRef, and that pointer is what the caller receives.
                                ppv = objRef.GetRef();
                                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                            }
                        }
                        else
                        {
                            // A failed native query is reported as NotHandled rather than Failed,
                            // so the runtime goes on with its own lookup.
                            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                        }
                    }
                    static HttpContentCodingHeaderValue() 
                    {
                        // Sets _factory before any static member of the class runs, so As<I>
                        // always has a factory bound to this runtime class name.
                        _factory = new("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpContentCodingHeaderValue");
                    }
                    
                    /// <summary>
                    /// Builds a SingleInterfaceOptimizedObject typed as the default interface over
                    /// _inner alone, without the NativeObject fallback that isd uses.
                    /// </summary>
                    private global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValue isc() => (global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValue)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValue), _inner);
                    
                    /// <summary>
                    /// Builds the IStringable view over _inner, or over NativeObject when _inner is
                    /// null.
                    /// </summary>
                    private global::Windows.Foundation.IStringable isd() => (global::Windows.Foundation.IStringable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                    
                    internal partial class _IHttpContentCodingHeaderValueFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
                    {
                        private global::System.IntPtr ThisPtr => _obj.ThisPtr;

                        /// <summary>
                        /// Returns the shared factory object held in _instance. Both construction
                        /// paths call Create through it.
                        /// </summary>
                        internal static _IHttpContentCodingHeaderValueFactory Instance => _instance.Value;

                        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
                        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

                        static _IHttpContentCodingHeaderValueFactory()
                        {
                            // Assigned in the static constructor, so _instance exists before the
                            // first read of Instance.
                            _instance = new global::WinRT.WeakLazy<_IHttpContentCodingHeaderValueFactory>();
                        }
                    }
                    internal partial class _IHttpContentCodingHeaderValueStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
                    {
                        /// <summary>
                        /// Parse and TryParse both go through this cast of the shared _instance
                        /// value to the statics interface.
                        /// </summary>
                        internal static global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValueStatics Instance => (global::Windows.Web.Http.Headers.IHttpContentCodingHeaderValueStatics)_instance.Value;

                        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
                        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

                        static _IHttpContentCodingHeaderValueStatics()
                        {
                            // Set once here, before any access to Instance.
                            _instance = new global::WinRT.WeakLazy<_IHttpContentCodingHeaderValueStatics>();
                        }
                    }
                }
            }
        }
    }
}
