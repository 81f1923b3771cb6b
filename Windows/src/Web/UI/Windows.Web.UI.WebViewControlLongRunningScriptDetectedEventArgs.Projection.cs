/*
 * Presents a native event object for a script that has run a long time. It reports how long the
 * script has run in ExecutionTime, and the StopPageScriptExecution flag can be both read and
 * written. Property reads and writes pass through _default to the native object held in _inner,
 * and nothing is kept in the wrapper. Equality and hashing compare the native pointer.
 * GetInterface passes native interface queries on to the wrapped object, except IInspectable.
 */
namespace Windows.Web.UI
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class WebViewControlLongRunningScriptDetectedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer of the wrapped native object; this is the identity used by ==, Equals and
        /// GetHashCode.
        /// </summary>
        private nint ThisPtr => (_inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// Reads _defaultLazy.Value, so the interface view is created by CreateDefaultInterface
        /// only when a member first needs it.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlLongRunningScriptDetectedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Zero becomes null; other pointers go through MarshalInspectable to get a wrapper.
        /// </summary>
        public static global::Windows.Web.UI.WebViewControlLongRunningScriptDetectedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.UI.WebViewControlLongRunningScriptDetectedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Equal when both sides resolve to the same native pointer; a null operand is compared as
        /// pointer zero.
        /// </summary>
        public static bool operator ==(global::Windows.Web.UI.WebViewControlLongRunningScriptDetectedEventArgs x, global::Windows.Web.UI.WebViewControlLongRunningScriptDetectedEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.Web.UI.WebViewControlLongRunningScriptDetectedEventArgs x, global::Windows.Web.UI.WebViewControlLongRunningScriptDetectedEventArgs y) => !(x == y);
        public bool Equals(global::Windows.Web.UI.WebViewControlLongRunningScriptDetectedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Web.UI.WebViewControlLongRunningScriptDetectedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True lets marshaling code take the native object straight from this wrapper instead of
        /// wrapping it again.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Overload chosen by the tag type alone; the tag value is unused.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlLongRunningScriptDetectedEventArgs AsInternal(InterfaceTag<global::Windows.Web.UI.IWebViewControlLongRunningScriptDetectedEventArgs> _) => _default;
        /// <summary>
        /// ExecutionTime arrives as a TimeSpan converted from the native value on each read.
        /// </summary>
        public global::System.TimeSpan ExecutionTime => _default.ExecutionTime;
        public bool StopPageScriptExecution 
        {
            get => _default.StopPageScriptExecution;
            // The write goes straight to the native event object; the wrapper keeps no copy of the
            // flag, so a later get reads the native value again.
            set => _default.StopPageScriptExecution = value;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Give a chance for some interfaces to be overridable, so don't handle any interface
            // that is not meant to be so.  This includes [Overridable] and [Protected] interfaces.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // IsOverridableInterface always returns false here, so only an IInspectable query
                // leaves through this return.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the interface is available on the wrapped
            // object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer from GetRef belongs to the caller; disposing objRef releases
                    // only the query's temporary reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Wraps _inner as a single-interface object that backs _default; the cast through object
        /// is resolved at run time.
        /// </summary>
        private global::Windows.Web.UI.IWebViewControlLongRunningScriptDetectedEventArgs CreateDefaultInterface() => (global::Windows.Web.UI.IWebViewControlLongRunningScriptDetectedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.IWebViewControlLongRunningScriptDetectedEventArgs), _inner);
    }
}
