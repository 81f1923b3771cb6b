/*
 * Wraps a native options object whose settings are read and written directly on the native side.
 * It is created with the default constructor. Its two settings, the enterprise id and the
 * private-network client-server capability state, go through _default. The object can then be
 * passed to the WebViewControlProcess constructor that takes options. Equality, hashing and
 * QueryInterface forwarding follow the native pointer held in _inner.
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
    public sealed partial class WebViewControlProcessOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses the pointer from _inner when present, else the one from IWinRTObject.NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        public WebViewControlProcessOptions() : this(global::WinRT.ActivationFactory<Windows.Web.UI.Interop.WebViewControlProcessOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration uses ThisPtr, so it must follow the chained constructor that received
            // the activated reference. ComWrappersHelper.Init is then called with _inner and
            // false.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null; otherwise MarshalInspectable produces the wrapper, which is
        /// cast to this type.
        /// </summary>
        public static Windows.Web.UI.Interop.WebViewControlProcessOptions FromAbi(nint thisPtr) => thisPtr == default ? null : (Windows.Web.UI.Interop.WebViewControlProcessOptions)global::WinRT.MarshalInspectable<Windows.Web.UI.Interop.WebViewControlProcessOptions>.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes pointer 0, so null == null is true and a null never equals a live options
        /// wrapper.
        /// </summary>
        public static bool operator ==(WebViewControlProcessOptions x, WebViewControlProcessOptions y) => (x is not null ? x.ThisPtr : default(nint)) == (y is not null ? y.ThisPtr : default(nint));
        public static bool operator !=(WebViewControlProcessOptions x, WebViewControlProcessOptions y) => !(x == y);
        public bool Equals(WebViewControlProcessOptions other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlProcessOptions that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        IObjectReference IWinRTObject.NativeObject => _inner;
        bool IWinRTObject.HasUnwrappableNativeObject => true;

        private IWebViewControlProcessOptions AsInternal(InterfaceTag<IWebViewControlProcessOptions> _) => _default;

        // Interface IWebViewControlProcessOptions
        public string EnterpriseId
        {
            // Setting stores nothing locally: the value goes straight to the native object, and a
            // later get reads it back from there.
            get => _default.EnterpriseId;
            set => _default.EnterpriseId = value;
        }
        public global::Windows.Web.UI.Interop.WebViewControlProcessCapabilityState PrivateNetworkClientServerCapability
        {
            // Takes a WebViewControlProcessCapabilityState value and forwards reads and writes to
            // the native object.
            get => _default.PrivateNetworkClientServerCapability;
            set => _default.PrivateNetworkClientServerCapability = value;
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // ppv starts as zero. The IInspectable IID is left NotHandled, as would be any IID
            // IsOverridableInterface accepted, but it accepts none.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the cast worked: GetRef fills ppv and the
            // using block disposes the temporary objRef.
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

        private IWebViewControlProcessOptions _default
        {
            get => _defaultLazy.Value;
        }

        /// <summary>
        /// Builds the IWebViewControlProcessOptions view over _inner as a single-interface object.
        /// </summary>
        private IWebViewControlProcessOptions CreateDefaultInterface() => (IWebViewControlProcessOptions)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.Interop.IWebViewControlProcessOptions), _inner);
    }
}
