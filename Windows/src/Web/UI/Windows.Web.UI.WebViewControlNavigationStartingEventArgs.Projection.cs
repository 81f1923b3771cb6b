/*
 * Exposes a navigation that is about to start. .NET code can read its Uri and set Cancel on the
 * native event object. Both properties pass through _default to the object in _inner, and _default
 * is created on first use from _defaultLazy by CreateDefaultInterface. Equality and hashing use
 * the native pointer. GetInterface lets native callers query the wrapper for interfaces, which are
 * looked up on the wrapped object.
 */
namespace Windows.Web.UI
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class WebViewControlNavigationStartingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer of the wrapped native object; the operators and GetHashCode compare and hash
        /// this value.
        /// </summary>
        private nint ThisPtr => (_inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::Windows.Web.UI.IWebViewControlNavigationStartingEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer yields null; otherwise MarshalInspectable returns a wrapper for the
        /// pointer.
        /// </summary>
        public static global::Windows.Web.UI.WebViewControlNavigationStartingEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlNavigationStartingEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Equal only when both resolve to the same native pointer; a null operand is pointer zero,
        /// so null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(global::Windows.Web.UI.WebViewControlNavigationStartingEventArgs x, global::Windows.Web.UI.WebViewControlNavigationStartingEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Web.UI.WebViewControlNavigationStartingEventArgs x, global::Windows.Web.UI.WebViewControlNavigationStartingEventArgs y) => !(x == y);
        public bool Equals(global::Windows.Web.UI.WebViewControlNavigationStartingEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Web.UI.WebViewControlNavigationStartingEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, the same reference the properties act on, so unwrapping gives back that
        /// object.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The tag argument exists only to pick this overload.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlNavigationStartingEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlNavigationStartingEventArgs> _) => _default;
        public bool Cancel 
        {
            get => _default.Cancel;
            // Writes the value straight to the native event; the wrapper stores nothing, so a get
            // after a set reads the native object again.
            set => _default.Cancel = value;
        }
        /// <summary>
        /// Read from the native object on each access.
        /// </summary>
        public global::System.Uri Uri => _default.Uri;

        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Gives ppv a defined zero value for every path that does not handle the query.
            ppv = global::System.IntPtr.Zero;
            // Give a chance for some interfaces to be overridable, so don't handle any interface
            // that is not meant to be so.  This includes [Overridable] and [Protected] interfaces.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Only an IInspectable query leaves here, because IsOverridableInterface returns
                // false for any iid.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs gives an HRESULT; any non-negative result means objRef holds the requested
            // interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller a pointer it owns; disposing objRef releases just
                    // the temporary reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Creates the object that _default exposes, wrapping _inner; the cast through object is
        /// resolved at run time.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlNavigationStartingEventArgs CreateDefaultInterface() => (global::Windows.Web.UI.IWebViewControlNavigationStartingEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlNavigationStartingEventArgs), _inner);
    }
}
