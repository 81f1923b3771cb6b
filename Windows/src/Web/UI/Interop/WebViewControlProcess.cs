/*
 * Wraps a native web view control process so managed code can create web view controls in it, list
 * them, end it and observe its exit. An instance is made either by default activation or by
 * passing a WebViewControlProcessOptions object to the nested factory. The wrapper is then
 * registered for its native pointer. Methods, properties and the ProcessExited event all forward
 * through the _default interface view over _inner, so no process state is kept on the managed
 * side. Equality and hashing follow the native pointer.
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
    public sealed partial class WebViewControlProcess : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Default activation yields an IUnknown-based reference that is passed to the chained
        /// constructor. Registration comes after it because ThisPtr reads _inner.
        /// </summary>
        public WebViewControlProcess() : this(global::WinRT.ActivationFactory<Windows.Web.UI.Interop.WebViewControlProcess>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public WebViewControlProcess(Windows.Web.UI.Interop.WebViewControlProcessOptions processOptions) : this(new Func<WinRT.IObjectReference>(() => {
            // The options object is handed to CreateWithOptions, and the raw ABI result is wrapped
            // as an object reference. The raw result is disposed in finally, including when
            // wrapping throws.
            var __unmarshalFactory = WebViewControlProcess._IWebViewControlProcessFactory.Instance.CreateWithOptions(processOptions);
            try
            {
                return ComWrappersSupport.GetObjectReferenceForInterface(__unmarshalFactory);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(__unmarshalFactory);
            }
        })())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns null for a zero pointer instead of creating a wrapper.
        /// </summary>
        public static Windows.Web.UI.Interop.WebViewControlProcess FromAbi(nint thisPtr) => thisPtr == default ? null : (Windows.Web.UI.Interop.WebViewControlProcess)global::WinRT.MarshalInspectable<Windows.Web.UI.Interop.WebViewControlProcess>.FromAbi(thisPtr);
        /// <summary>
        /// Equality is by native pointer: a null operand counts as 0, so two nulls are equal and
        /// null never matches a live process wrapper.
        /// </summary>
        public static bool operator ==(WebViewControlProcess x, WebViewControlProcess y) => (x is not null ? x.ThisPtr : default(nint)) == (y is not null ? y.ThisPtr : default(nint));
        public static bool operator !=(WebViewControlProcess x, WebViewControlProcess y) => !(x == y);
        public bool Equals(WebViewControlProcess other) => this == other;
        public override bool Equals(object obj) => obj is WebViewControlProcess that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        private IWebViewControlProcess AsInternal(InterfaceTag<IWebViewControlProcess> _) => _default;

        IObjectReference IWinRTObject.NativeObject => _inner;
        bool IWinRTObject.HasUnwrappableNativeObject => true;



        /// <summary>
        /// The host window handle is passed as a 64-bit integer along with the bounds. The result
        /// is an IAsyncOperation whose result is the new WebViewControl, not the control itself.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Windows.Web.UI.Interop.WebViewControl> CreateWebViewControlAsync(long hostWindowHandle, Windows.Foundation.Rect bounds)
        {
            return _default.CreateWebViewControlAsync(hostWindowHandle, bounds);
        }

        /// <summary>
        /// Returns the list from the native process; the wrapper keeps no list of its own.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Windows.Web.UI.Interop.WebViewControl> GetWebViewControls()
        {
            return _default.GetWebViewControls();
        }

        /// <summary>
        /// Forwarded to the native object. The wrapper sets no state of its own, so later calls
        /// still go to the native object.
        /// </summary>
        public void Terminate()
        {
            _default.Terminate();
        }

        // Factory methods from base Windows.Web.UI.Interop.WebViewControlProcess
        internal partial class _IWebViewControlProcessFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Each read returns _instance.Value, so every options-based construction goes through
            /// the factory held there.
            /// </summary>
            internal static _IWebViewControlProcessFactory Instance => _instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            private static readonly WinRT.WeakLazy<_IWebViewControlProcessFactory> _instance = new();
        }

        // Events
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.Web.UI.Interop.WebViewControlProcess, object> ProcessExited { add => _default.ProcessExited += value; remove => _default.ProcessExited -= value; }

        // Interface IWebViewControlProcess
        public string EnterpriseId => _default.EnterpriseId;
        /// <summary>
        /// This flag, ProcessId and EnterpriseId are read from the native object on each access,
        /// not stored here.
        /// </summary>
        public bool IsPrivateNetworkClientServerCapabilityEnabled => _default.IsPrivateNetworkClientServerCapabilityEnabled;
        public uint ProcessId => _default.ProcessId;
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // The IInspectable IID returns NotHandled so the runtime handles it.
            // IsOverridableInterface is false for every IID.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // On success, GetRef supplies the reference returned in ppv and objRef is disposed by
            // using. On failure, ppv stays zero and NotHandled is returned.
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

        private IWebViewControlProcess _default
        {
            get => _defaultLazy.Value;
        }

        /// <summary>
        /// Creates the IWebViewControlProcess view over _inner as a single-interface object.
        /// </summary>
        private IWebViewControlProcess CreateDefaultInterface() => (IWebViewControlProcess)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.UI.Interop.IWebViewControlProcess), _inner);
    }
}
