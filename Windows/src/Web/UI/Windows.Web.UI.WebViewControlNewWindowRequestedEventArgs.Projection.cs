/*
 * Wraps a native request to open a new window. Referrer, Uri and Handled are read or set through
 * _default, built by CreateDefaultInterface over _inner. GetDeferral and NewWindow need a second
 * interface. Its Lazy is kept in _lazyInterfaces under that interface's type and built by
 * CreateSecondInterface. Those two members are marked for a later OS version than the class.
 * Equality and hashing use the native pointer. GetInterface forwards native interface queries to
 * the wrapped object.
 */
namespace Windows.Web.UI
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class WebViewControlNewWindowRequestedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer of the wrapped object; equality and hashing both rest on it.
        /// </summary>
        private nint ThisPtr => (_inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Zero maps to null; any other pointer becomes a wrapper through MarshalInspectable.
        /// </summary>
        public static global::Windows.Web.UI.WebViewControlNewWindowRequestedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlNewWindowRequestedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Compares native pointers, so separate wrappers of one request are equal; null counts as
        /// pointer zero.
        /// </summary>
        public static bool operator ==(global::Windows.Web.UI.WebViewControlNewWindowRequestedEventArgs x, global::Windows.Web.UI.WebViewControlNewWindowRequestedEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Web.UI.WebViewControlNewWindowRequestedEventArgs x, global::Windows.Web.UI.WebViewControlNewWindowRequestedEventArgs y) => !(x == y);
        public bool Equals(global::Windows.Web.UI.WebViewControlNewWindowRequestedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Web.UI.WebViewControlNewWindowRequestedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, so marshaling can unwrap this instance to its native object.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// This overload returns the first interface view; the tag's type picks it and its value is
        /// unused.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs> _) => _default;
        /// <summary>
        /// Looks up the entry for the second interface in _lazyInterfaces and casts it to the
        /// matching Lazy, so the view is built on first access, not at construction.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2 AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2> _) => ((global::System.Lazy<global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2>)_lazyInterfaces[typeof(global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2)]).Value;
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::Windows.Foundation.Deferral GetDeferral() => AsInternal(default(InterfaceTag<global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2>)).GetDeferral();
        public bool Handled 
        {
            get => _default.Handled;
            // Handled lives on the first interface, so setting it does not touch the second
            // interface's Lazy.
            set => _default.Handled = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::Windows.Web.UI.IWebViewControl NewWindow 
        {
            // Both accessors go through the second interface; the set passes the IWebViewControl
            // to the native object and keeps no copy.
            get => AsInternal(default(InterfaceTag<global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2>)).NewWindow;
            set => AsInternal(default(InterfaceTag<global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2>)).NewWindow = value;
        }
        /// <summary>
        /// Referrer and Uri come from the first interface and are read anew from the native object
        /// on each access.
        /// </summary>
        public global::System.Uri Referrer => _default.Referrer;
        public global::System.Uri Uri => _default.Uri;

        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zero is what callers see on every path that does not handle the query.
            ppv = global::System.IntPtr.Zero;
            // Give a chance for some interfaces to be overridable, so don't handle any interface
            // that is not meant to be so.  This includes [Overridable] and [Protected] interfaces.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // IsOverridableInterface is false for all iids, so this return serves only
                // IInspectable, which the runtime handles itself.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the wrapped object supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer from GetRef is the caller's own; the using block disposes the
                    // temporary objRef afterwards.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when TryAs fails; ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Builds the view behind _default over _inner; the cast through object is checked at run
        /// time.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs CreateDefaultInterface() => (global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs), _inner);
        /// <summary>
        /// Builds the view for the second interface, using _inner or the NativeObject reference
        /// when _inner is null; the cast is resolved at run time like the first.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2 CreateSecondInterface() => (global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlNewWindowRequestedEventArgs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
