/*
 * Wraps a native Windows Runtime content-coding value that may carry a quality weight. Two
 * constructors create the native object through a nested factory helper, one from the coding alone
 * and one with a quality. The static Parse and TryParse go through a separate statics helper.
 * ContentCoding and Quality read through _default, and ToString goes through an IStringable entry
 * in _lazyInterfaces. Identity, equality and hashing use the native pointer, and
 * ICustomQueryInterface lets COM queries on the managed object be answered by the native one.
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
                public sealed partial class HttpContentCodingWithQualityHeaderValue : global::Windows.Foundation.IStringable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
                {
                    /// <summary>
                    /// Uses _inner when it is set and otherwise the pointer of NativeObject. The ==
                    /// operator and GetHashCode compare this pointer, so wrappers over the same
                    /// native object are equal and two null operands compare equal as IntPtr.Zero.
                    /// </summary>
                    private global::System.IntPtr ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

                    /// <summary>
                    /// Reads _defaultLazy.Value on each access. ContentCoding and Quality both go
                    /// through it.
                    /// </summary>
                    private IHttpContentCodingWithQualityHeaderValue _default => _defaultLazy.Value;

                    // Constructors

                    /// <summary>
                    /// Creates an instance of <see cref="HttpContentCodingWithQualityHeaderValue"/>.
                    /// </summary>
                    /// <param name="contentCoding">Initial value for the ContentCoding property.</param>
                    public HttpContentCodingWithQualityHeaderValue(string contentCoding) : this(((global::System.Func<global::WinRT.IObjectReference>)(() => {
                        // The lambda is invoked at once so the chained constructor call receives a
                        // ready object reference. CreateFromValue builds a native object from
                        // contentCoding alone.
                        global::System.IntPtr ptr = _IHttpContentCodingWithQualityHeaderValueFactory.Instance.CreateFromValue(contentCoding);
                        try
                        {
                            // Wraps the raw pointer in the object reference that is passed to the
                            // chained constructor.
                            return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
                        }
                        finally
                        {
                            // Releases the raw pointer from the factory on every path, including
                            // when wrapping throws.
                            global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
                        }
                    }))()) 
                    {
                        // ThisPtr can be read only once the chained constructor has the new object
                        // reference. The wrapper is then registered for that native pointer.
                        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                        global::WinRT.ComWrappersHelper.Init(_inner, false);
                    }
                    
                    /// <summary>
                    /// Returns an object that that can be cast to the specified projected interface.
                    /// </summary>
                    /// <typeparam name="I">The projected interface to cast to.</typeparam>
                    /// <returns>An object that that can be cast to the projected interface.</returns>
                    public static new I As<I>() => _factory.AsInterface<I>();
                    /// <summary>
                    /// Creates an instance of <see cref="HttpContentCodingWithQualityHeaderValue"/>.
                    /// </summary>
                    /// <param name="contentCoding">Initial value for the ContentCoding property.</param>
                    /// <param name="quality">Initial value for the Quality property.</param>
                    public HttpContentCodingWithQualityHeaderValue(string contentCoding, double quality) : this(((global::System.Func<global::WinRT.IObjectReference>)(() => {
                        // Follows the same steps as the one-argument constructor, but also passes
                        // quality to CreateFromValueWithQuality. No range check is made on quality
                        // here, so the value reaches the native call as given.
                        global::System.IntPtr ptr = _IHttpContentCodingWithQualityHeaderValueFactory.Instance.CreateFromValueWithQuality(contentCoding, quality);
                        try
                        {
                            // Wraps the pointer for the chained constructor.
                            return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
                        }
                        finally
                        {
                            // Releases the factory's pointer whether or not wrapping succeeded.
                            global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
                        }
                    }))()) 
                    {
                        // Registration happens only after the chained constructor has the
                        // reference, as in the one-argument constructor.
                        global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                        global::WinRT.ComWrappersHelper.Init(_inner, false);
                    }

                    // Static methods

                    /// <summary>
                    /// Converts an input string into an HttpContentCodingWithQualityHeaderValue object.
                    /// </summary>
                    /// <param name="input">The HTTP content-coding header value to convert.</param>
                    /// <returns>An HttpContentCodingWithQualityHeaderValue object equivalent to the input string.</returns>
                    public static global::Windows.Web.Http.Headers.HttpContentCodingWithQualityHeaderValue Parse(string input)
                    {
                        // The native statics object does all the parsing. No check on input is
                        // made here, so failures come from that call.
                        return _IHttpContentCodingWithQualityHeaderValueStatics.Instance.Parse(input);
                    }
                    
                    /// <summary>
                    /// Attempts to convert an input string into an HttpContentCodingWithQualityHeaderValue object.
                    /// </summary>
                    /// <param name="input">The HTTP content-coding header value to convert.</param>
                    /// <param name="contentCodingWithQualityHeaderValue">When this method returns, contains the HttpContentCodingWithQualityHeaderValue value that is equivalent to the input string. When the conversion fails, this parameter contains null. This parameter is passed uninitialized. </param>
                    /// <returns>True if the input string can be successfully converted to an HttpContentCodingWithQualityHeaderValue object; otherwise, false. </returns>
                    public static bool TryParse(string input, out global::Windows.Web.Http.Headers.HttpContentCodingWithQualityHeaderValue contentCodingWithQualityHeaderValue)
                    {
                        // The out value and the bool result both come straight from the native
                        // TryParse.
                        return _IHttpContentCodingWithQualityHeaderValueStatics.Instance.TryParse(input, out contentCodingWithQualityHeaderValue);
                    }

                    /// <summary>
                    /// A zero pointer gives null. Any other pointer is turned into the managed
                    /// object by MarshalInspectable.
                    /// </summary>
                    public static new global::Windows.Web.Http.Headers.HttpContentCodingWithQualityHeaderValue FromAbi(global::System.IntPtr thisPtr) => 
                        thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpContentCodingWithQualityHeaderValue>.FromAbi(thisPtr);

                    /// <inheritdoc />
                    public static bool operator ==(HttpContentCodingWithQualityHeaderValue x, HttpContentCodingWithQualityHeaderValue y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
                    /// <inheritdoc />
                    public static bool operator !=(HttpContentCodingWithQualityHeaderValue x, HttpContentCodingWithQualityHeaderValue y) => !(x == y);
                    /// <inheritdoc />
                    public bool Equals(HttpContentCodingWithQualityHeaderValue other) => this == other;
                    /// <inheritdoc />
                    public override bool Equals(object obj) => obj is HttpContentCodingWithQualityHeaderValue that && this == that;
                    /// <inheritdoc />
                    public override int GetHashCode() => ThisPtr.GetHashCode();

                    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
                    /// <summary>
                    /// Returns _inner. GetInterface and ThisPtr's fallback read the native object
                    /// through here.
                    /// </summary>
                    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

                    /// <summary>
                    /// Selected by the InterfaceTag type argument, whose value is ignored. It
                    /// returns the same _default that backs ContentCoding and Quality.
                    /// </summary>
                    private global::Windows.Web.Http.Headers.IHttpContentCodingWithQualityHeaderValue AsInternal(InterfaceTag<global::Windows.Web.Http.Headers.IHttpContentCodingWithQualityHeaderValue> _) => _default;
                    /// <summary>
                    /// Fetches the entry keyed by typeof(IStringable) and casts it to
                    /// Lazy&lt;IStringable&gt;. An entry of any other type makes the cast throw.
                    /// </summary>
                    private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((global::System.Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;

                    // IStringable methods

                    /// <inheritdoc />
                    public override string ToString() => AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
                    /// <summary>
                    /// Forwards to the public override, so both ToString routes reach the same
                    /// native IStringable call.
                    /// </summary>
                    string global::Windows.Foundation.IStringable.ToString() => ToString();

                    // Properties

                    /// <summary>
                    /// Gets the ContentCoding value used in this <see cref="HttpContentCodingWithQualityHeaderValue"/> object.
                    /// </summary>
                    public string ContentCoding => _default.ContentCoding;
                    /// <summary>
                    /// Gets the associated quality value.
                    /// </summary>
                    public global::System.Nullable<double> Quality => _default.Quality;

                    /// <summary>
                    /// Returns false for every IID, so only the IInspectable check in GetInterface
                    /// declines a query without asking the native object.
                    /// </summary>
                    private bool IsOverridableInterface(global::System.Guid iid) => false;

                    /// <inheritdoc />
                    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
                    {
                        // Cleared before any return, so each NotHandled result leaves ppv zero.
                        ppv = global::System.IntPtr.Zero;
                        // IInspectable is left to the runtime's default handling.
                        if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                        {
                            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                        }

                        // TryAs returns an HRESULT. A value of zero or more means iid is supported
                        // and objRef holds it.
                        if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
                        {
                            using (objRef)
                            {
                                // The pointer placed in ppv comes from GetRef before objRef is
                                // disposed at the end of the using block.
                                ppv = objRef.GetRef();
                                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                            }
                        }
                        else
                        {
                            // A failed native query is reported as NotHandled, so the runtime
                            // continues with its own lookup.
                            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                        }
                    }
                    static HttpContentCodingWithQualityHeaderValue() 
                    {
                        // Runs before any static member, so As<I> always finds _factory bound to
                        // this runtime class name.
                        _factory = new("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpContentCodingWithQualityHeaderValue");
                    }
                    
                    /// <summary>
                    /// Builds a SingleInterfaceOptimizedObject for the default interface over
                    /// _inner, without a NativeObject fallback.
                    /// </summary>
                    private global::Windows.Web.Http.Headers.IHttpContentCodingWithQualityHeaderValue isi() => (global::Windows.Web.Http.Headers.IHttpContentCodingWithQualityHeaderValue)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Headers.IHttpContentCodingWithQualityHeaderValue), _inner);
                    
                    /// <summary>
                    /// Builds the IStringable view over _inner, or over NativeObject when _inner is
                    /// null.
                    /// </summary>
                    private global::Windows.Foundation.IStringable isj() => (global::Windows.Foundation.IStringable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                    
                    internal partial class _IHttpContentCodingWithQualityHeaderValueFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
                    {
                        private global::System.IntPtr ThisPtr => _obj.ThisPtr;

                        /// <summary>
                        /// Returns the shared factory object in _instance. Both constructors call
                        /// through it, one to CreateFromValue and one to
                        /// CreateFromValueWithQuality.
                        /// </summary>
                        internal static _IHttpContentCodingWithQualityHeaderValueFactory Instance => _instance.Value;

                        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
                        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

                        static _IHttpContentCodingWithQualityHeaderValueFactory()
                        {
                            // Assigned in the static constructor, so _instance is set before
                            // Instance is first read.
                            _instance = new global::WinRT.WeakLazy<_IHttpContentCodingWithQualityHeaderValueFactory>();
                        }
                    }
                    internal partial class _IHttpContentCodingWithQualityHeaderValueStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
                    {
                        /// <summary>
                        /// Casts the shared _instance value to the statics interface that Parse and
                        /// TryParse call.
                        /// </summary>
                        internal static global::Windows.Web.Http.Headers.IHttpContentCodingWithQualityHeaderValueStatics Instance => (global::Windows.Web.Http.Headers.IHttpContentCodingWithQualityHeaderValueStatics)_instance.Value;

                        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
                        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

                        static _IHttpContentCodingWithQualityHeaderValueStatics()
                        {
                            // Set once here, before any access to Instance.
                            _instance = new global::WinRT.WeakLazy<_IHttpContentCodingWithQualityHeaderValueStatics>();
                        }
                    }
                }
            }
        }
    }
}
