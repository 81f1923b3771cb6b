/*
 * Wraps a native event-arguments object that reports why a web view control asked to move focus.
 * It has no public constructor, so instances come from native pointers through FromAbi, which
 * returns null for a zero pointer. Reason is read through the _default interface view over _inner.
 * Equality and hashing compare the native pointer rather than the managed reference.
 * QueryInterface requests other than IInspectable are passed on to the native object.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0169 // never used
#pragma warning disable CS0649 // never assigned
#nullable enable
namespace Windows.Web.UI.Interop
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Linq;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation;
    using global::Windows.Web.UI.Interop;
    using global::WinRT;
    using global::WinRT.Interop;
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x60000)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.17134.0")]
    public sealed partial class WebViewControlMoveFocusRequestedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Prefers the pointer in _inner and falls back to IWinRTObject.NativeObject. Equality and
        /// hashing compare this pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        IObjectReference IWinRTObject.NativeObject => _inner;
        bool IWinRTObject.HasUnwrappableNativeObject => true;

        private IWebViewControlMoveFocusRequestedEventArgs AsInternal(InterfaceTag<IWebViewControlMoveFocusRequestedEventArgs> _) => _default;

        public static Windows.Web.UI.Interop.WebViewControlMoveFocusRequestedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : (Windows.Web.UI.Interop.WebViewControlMoveFocusRequestedEventArgs)global::WinRT.MarshalInspectable<Windows.Web.UI.Interop.WebViewControlMoveFocusRequestedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Null on either side becomes 0, so null == null is true. Two distinct wrappers over one
        /// native pointer are equal.
        /// </summary>
        public static bool operator ==(WebViewControlMoveFocusRequestedEventArgs x, WebViewControlMoveFocusRequestedEventArgs y) => (x is not null ? x.ThisPtr : default(nint)) == (y is not null ? y.ThisPtr : default(nint));
        public static bool operator !=(WebViewControlMoveFocusRequestedEventArgs x, WebViewControlMoveFocusRequestedEventArgs y) => !(x == y);
        public bool Equals(WebViewControlMoveFocusRequestedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlMoveFocusRequestedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // Interface IWebViewControlMoveFocusRequestedEventArgs
        public global::Windows.Web.UI.Interop.WebViewControlMoveFocusReason Reason => _default.Reason;
        /// <summary>
        /// Returns false for every IID, so GetInterface never declines a request on this basis.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // ppv is zeroed first so it has a defined value on every NotHandled path. The
            // IInspectable IID is left for the runtime to answer.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // When the HRESULT is at least 0, GetRef supplies the reference placed in ppv, and the
            // using block disposes objRef. A failed cast returns NotHandled with ppv still zero.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }

        private IWebViewControlMoveFocusRequestedEventArgs _default
        {
            get => _defaultLazy.Value;
        }

        /// <summary>
        /// Builds the IWebViewControlMoveFocusRequestedEventArgs view over _inner as a
        /// single-interface object.
        /// </summary>
        private IWebViewControlMoveFocusRequestedEventArgs CreateDefaultInterface() => (IWebViewControlMoveFocusRequestedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.Interop.IWebViewControlMoveFocusRequestedEventArgs), _inner);
    }
}
