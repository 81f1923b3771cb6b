/*
 * Wraps a native Windows Runtime object that carries the data of a DOM-content-loaded event, so
 * .NET code can use it as an ordinary class. The object reference lives in _inner. ThisPtr reads
 * the native pointer from it, and equality and hashing use that pointer. Uri is read through
 * _default, an interface view over _inner that CreateDefaultInterface builds and _defaultLazy
 * holds. GetInterface answers native interface queries on the wrapper by asking the wrapped
 * object.
 */
namespace Windows.Web.UI
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class WebViewControlDOMContentLoadedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer of the wrapped object; identity below rests on this value, not on the
        /// managed reference.
        /// </summary>
        private nint ThisPtr => (_inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::Windows.Web.UI.IWebViewControlDOMContentLoadedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper, so a native null arrives as C# null.
        /// </summary>
        public static global::Windows.Web.UI.WebViewControlDOMContentLoadedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlDOMContentLoadedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Two wrappers are equal when they point at the same native object; a null side counts as
        /// pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(global::Windows.Web.UI.WebViewControlDOMContentLoadedEventArgs x, global::Windows.Web.UI.WebViewControlDOMContentLoadedEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Web.UI.WebViewControlDOMContentLoadedEventArgs x, global::Windows.Web.UI.WebViewControlDOMContentLoadedEventArgs y) => !(x == y);
        public bool Equals(global::Windows.Web.UI.WebViewControlDOMContentLoadedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Web.UI.WebViewControlDOMContentLoadedEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always give equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.Web.UI.IWebViewControlDOMContentLoadedEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlDOMContentLoadedEventArgs> _) => _default;
        /// <summary>
        /// Each read makes a call on the native object; the wrapper does not cache the value.
        /// </summary>
        public global::System.Uri Uri => _default.Uri;

        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned on every path, and zero is what the caller sees when the query
            // is not handled.
            ppv = global::System.IntPtr.Zero;
            // Give a chance for some interfaces to be overridable, so don't handle any interface
            // that is not meant to be so.  This includes [Overridable] and [Protected] interfaces.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, so any non-negative value means the wrapped object
            // supports the requested iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller a pointer of its own; leaving the using block
                    // releases only the temporary reference that TryAs produced.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Produces the object behind _default; the cast goes through object and is resolved at run
        /// time against _inner.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlDOMContentLoadedEventArgs CreateDefaultInterface() => (global::Windows.Web.UI.IWebViewControlDOMContentLoadedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlDOMContentLoadedEventArgs), _inner);
    }
}
