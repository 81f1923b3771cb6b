/*
 * Presents the arguments for content the web view control cannot display as a managed wrapper. It
 * exposes three read-only values: MediaType, Referrer and Uri. Each getter forwards to _default,
 * which _defaultLazy yields once, so every read goes to the native arguments and none is cached.
 * Equality and hashing use the native pointer from _inner. GetInterface answers COM queries by
 * forwarding them to the native object, except IInspectable, which it leaves to the runtime.
 */
#nullable enable
#pragma warning disable CS0108 // hides inherited member
namespace Windows.Web.UI
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    public sealed partial class WebViewControlUnviewableContentIdentifiedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Native pointer for this wrapper, from _inner when set; equality and hashing depend on
        /// it.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Obtained through _defaultLazy, so all three getters share one interface view created on
        /// first access.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlUnviewableContentIdentifiedEventArgs _default => _defaultLazy.Value;

        public static global::Windows.Web.UI.WebViewControlUnviewableContentIdentifiedEventArgs FromAbi(nint thisPtr)
        {
            // A zero argument returns null, so a missing native object never produces a wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlUnviewableContentIdentifiedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Matches on native address with null taken as zero. For instance, comparing a wrapper to
        /// null is false unless its own address is zero, and two wrappers around one native object
        /// are equal.
        /// </summary>
        public static bool operator ==(WebViewControlUnviewableContentIdentifiedEventArgs x, WebViewControlUnviewableContentIdentifiedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(WebViewControlUnviewableContentIdentifiedEventArgs x, WebViewControlUnviewableContentIdentifiedEventArgs y) => !(x == y);

        public bool Equals(WebViewControlUnviewableContentIdentifiedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlUnviewableContentIdentifiedEventArgs that && this == that;
        /// <summary>
        /// Hashes the address, so wrappers that compare equal also hash equal.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.Web.UI.IWebViewControlUnviewableContentIdentifiedEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlUnviewableContentIdentifiedEventArgs> _) => _default;
        public string MediaType
        {
            // Each of these three getters forwards to the native arguments on every call.
            get => _default.MediaType;
        }
        public global::System.Uri Referrer
        {
            // The referring URI is returned as the native side supplies it; this wrapper does no
            // conversion of its own.
            get => _default.Referrer;
        }
        public global::System.Uri Uri
        {
            get => _default.Uri;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set to zero at entry so the two NotHandled returns leave a null pointer.
            ppv = global::System.IntPtr.Zero;
            // Because IsOverridableInterface never returns true, only an IInspectable query is
            // sent back to the runtime unanswered.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other iids are queried on the native object, and a result of zero or more means the
            // interface exists.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands out a reference the caller must own, and disposing objRef
                    // afterwards releases only the local one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.Web.UI.IWebViewControlUnviewableContentIdentifiedEventArgs ioh()
        {
            // Returns _inner wrapped for just this one interface, cast to that interface type.
            return (global::Windows.Web.UI.IWebViewControlUnviewableContentIdentifiedEventArgs)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlUnviewableContentIdentifiedEventArgs), _inner));
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
