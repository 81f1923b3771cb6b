/*
 * Wraps the native cache settings object that HttpBaseProtocolFilter returns from its read-only
 * CacheControl property. ReadBehavior and WriteBehavior get and set the native object directly
 * through _default, so a change goes to that native object and not to a copy held here. Equality,
 * hashing and QueryInterface handling work on the native pointer, as in the filter class.
 */
#pragma warning disable 0108
namespace Windows.Web.Http.Filters
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpCacheControl : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This is the native pointer compared by equality and hashing. It is read from _inner, or
        /// from NativeObject when _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// This is the single interface view used by both behavior properties.
        /// </summary>
        private IHttpCacheControl _default => _defaultLazy.Value;
        /// <summary>
        /// Returns null for a zero pointer and otherwise a wrapper over the native cache settings.
        /// </summary>
        public static HttpCacheControl FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<HttpCacheControl>.FromAbi(thisPtr);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public static bool operator ==(HttpCacheControl x, HttpCacheControl y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public static bool operator !=(HttpCacheControl x, HttpCacheControl y) => !(x == y);

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public bool Equals(HttpCacheControl other) => this == other;

        /// <summary>
        /// Checks for reference equality.
        /// </summary>
        public override bool Equals(object obj) => obj is HttpCacheControl temp && this == temp;

        /// <summary>
        /// Returns the hash code of the underlying object.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true, so this wrapper's native object can be unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// Returns _inner, the same reference behind ThisPtr and GetInterface.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The tag picks this overload by type and returns the primary view.
        /// </summary>
        private global::Windows.Web.Http.Filters.IHttpCacheControl AsInternal(InterfaceTag<global::Windows.Web.Http.Filters.IHttpCacheControl> _) => _default;
        /// <summary>
        /// Each get and set calls the native object, so values set through any wrapper of the same
        /// object are read back here.
        /// </summary>
        public global::Windows.Web.Http.Filters.HttpCacheReadBehavior ReadBehavior
        {
            get => _default.ReadBehavior;
            set => _default.ReadBehavior = value;
        }
        /// <summary>
        /// Works like ReadBehavior, with no local caching.
        /// </summary>
        public global::Windows.Web.Http.Filters.HttpCacheWriteBehavior WriteBehavior
        {
            get => _default.WriteBehavior;
            set => _default.WriteBehavior = value;
        }
        /// <summary>
        /// Always false, so GetInterface declines only IInspectable before asking the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Forwards any IID other than IInspectable to the native object and returns a referenced
        /// pointer through ppv when it is supported.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports iid. GetRef takes the
            // pointer before objRef is disposed.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
        /// Wraps _inner as the IHttpCacheControl view, with no NativeObject fallback.
        /// </summary>
        private global::Windows.Web.Http.Filters.IHttpCacheControl MakeDefault() => (global::Windows.Web.Http.Filters.IHttpCacheControl)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Http.Filters.IHttpCacheControl), _inner);
    }
}
#pragma warning restore 0108
