/*
 * Projects the Windows Runtime XAML classes DebugSettings and DependencyObject into .NET as thin
 * wrappers around a native object reference. Each public property, event and method forwards to an
 * interface view of that object. Members of the default interface go through _default. Members of
 * later interfaces go through AsInternal overloads, which fetch a lazily created view from
 * _lazyInterfaces, keyed by interface type. Equality and hashing compare the native pointer rather
 * than the wrapper instance, and ICustomQueryInterface hands COM interface queries to the native
 * object.
 */
using ABI.Windows.UI;
using ABI.Windows.UI.Input;
using ABI.Windows.UI.Text;
using ABI.Windows.UI.Xaml;
using ABI.Windows.UI.Xaml.Automation;
using ABI.Windows.UI.Xaml.Automation.Peers;
using ABI.Windows.UI.Xaml.Automation.Provider;
using ABI.Windows.UI.Xaml.Controls;
using ABI.Windows.UI.Xaml.Controls.Primitives;
using ABI.Windows.UI.Xaml.Core.Direct;
using ABI.Windows.UI.Xaml.Data;
using ABI.Windows.UI.Xaml.Documents;
using ABI.Windows.UI.Xaml.Input;
using ABI.Windows.UI.Xaml.Media;
using ABI.Windows.UI.Xaml.Media.Animation;
using ABI.Windows.UI.Xaml.Navigation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Text;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Resources;
using Windows.UI.Xaml.Resources.Core;
using Windows.UI.Xaml.Threading;

#pragma warning disable CA1416

namespace Windows.UI.Xaml
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed partial class DebugSettings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This is the native pointer that the equality operators and GetHashCode compare, so
        /// wrapper identity follows the underlying native object.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IDebugSettings _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer yields null instead of a wrapper. Any other pointer goes through
        /// MarshalInspectable, which produces the projected DebugSettings for it.
        /// </summary>
        public static DebugSettings FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<DebugSettings>.FromAbi(thisPtr);
        /// <summary>
        /// Null operands are treated as a Zero pointer, so two nulls compare equal. Two distinct
        /// wrappers over the same native pointer also compare equal.
        /// </summary>
        public static bool operator ==(DebugSettings x, DebugSettings y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DebugSettings x, DebugSettings y) => !(x == y);
        public bool Equals(DebugSettings other) => this == other;
        public override bool Equals(object obj) => obj is DebugSettings other && this == other;
        /// <summary>
        /// The hash is taken from the same pointer that == compares, so equal wrappers always hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// This is a constant true because the class is sealed, so a wrapper is always exactly
        /// DebugSettings.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Each AsInternal overload is picked purely by the type of its empty InterfaceTag
        /// argument. Callers pass default(InterfaceTag&lt;T&gt;) only to select the interface; the
        /// value itself carries nothing.
        /// </summary>
        private IDebugSettings AsInternal(InterfaceTag<IDebugSettings> _) => _default;

        /// <summary>
        /// Adding and removing handlers forwards to the default interface, so subscriptions are
        /// registered on the native object.
        /// </summary>
        public event global::Windows.UI.Xaml.BindingFailedEventHandler BindingFailed
        {
            add => _default.BindingFailed += value;
            remove => _default.BindingFailed -= value;
        }

        /// <summary>
        /// The entry stored under typeof(IDebugSettings2) is cast back to
        /// Lazy&lt;IDebugSettings2&gt;. Reading Value builds the view on first use and reuses it
        /// afterwards; the same pattern serves versions 3 and 4.
        /// </summary>
        private IDebugSettings2 AsInternal(InterfaceTag<IDebugSettings2> _) => ((global::System.Lazy<IDebugSettings2>)_lazyInterfaces[typeof(IDebugSettings2)]).Value;

        private IDebugSettings3 AsInternal(InterfaceTag<IDebugSettings3> _) => ((global::System.Lazy<IDebugSettings3>)_lazyInterfaces[typeof(IDebugSettings3)]).Value;

        private IDebugSettings4 AsInternal(InterfaceTag<IDebugSettings4> _) => ((global::System.Lazy<IDebugSettings4>)_lazyInterfaces[typeof(IDebugSettings4)]).Value;

        public bool EnableFrameRateCounter
        {
            get => _default.EnableFrameRateCounter;
            set => _default.EnableFrameRateCounter = value;
        }
        public bool EnableRedrawRegions
        {
            // EnableRedrawRegions lives on the second interface version, not on the default
            // interface.
            get => AsInternal(default(InterfaceTag<IDebugSettings2>)).EnableRedrawRegions;
            set => AsInternal(default(InterfaceTag<IDebugSettings2>)).EnableRedrawRegions = value;
        }
        /// <summary>
        /// This property is marked for Windows 10.0.17763.0, which is newer than the class's
        /// 10.0.10240.0 baseline. Callers targeting older builds need an OS version check before
        /// touching it.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public bool FailFastOnErrors
        {
            get => AsInternal(default(InterfaceTag<IDebugSettings4>)).FailFastOnErrors;
            set => AsInternal(default(InterfaceTag<IDebugSettings4>)).FailFastOnErrors = value;
        }
        public bool IsBindingTracingEnabled
        {
            get => _default.IsBindingTracingEnabled;
            set => _default.IsBindingTracingEnabled = value;
        }
        public bool IsOverdrawHeatMapEnabled
        {
            get => _default.IsOverdrawHeatMapEnabled;
            set => _default.IsOverdrawHeatMapEnabled = value;
        }
        public bool IsTextPerformanceVisualizationEnabled
        {
            get => AsInternal(default(InterfaceTag<IDebugSettings3>)).IsTextPerformanceVisualizationEnabled;
            set => AsInternal(default(InterfaceTag<IDebugSettings3>)).IsTextPerformanceVisualizationEnabled = value;
        }
        /// <summary>
        /// This always returns false, so in GetInterface only the IInspectable IID is left to the
        /// runtime's default handling.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is declined with NotHandled so the runtime answers it itself instead of
            // this wrapper.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success, which is the
            // COM SUCCEEDED rule.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The using block releases objRef's own reference. GetRef hands out a separate
                // reference first, and that one belongs to whoever receives ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // An interface the native object does not support falls through to the runtime's
                // default lookup.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public partial class DependencyObject : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IDependencyObject _default => _defaultLazy.Value;
        public static DependencyObject FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<DependencyObject>.FromAbi(thisPtr);
        public static bool operator ==(DependencyObject x, DependencyObject y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DependencyObject x, DependencyObject y) => !(x == y);
        public bool Equals(DependencyObject other) => this == other;
        public override bool Equals(object obj) => obj is DependencyObject other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Only an exact DependencyObject reports an unwrappable native object. For a derived
        /// managed type GetType differs, so the managed wrapper keeps its identity across the
        /// interop boundary.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(DependencyObject);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IDependencyObject AsInternal(InterfaceTag<IDependencyObject> _) => _default;

        /// <summary>
        /// GetValue, SetValue, ClearValue, ReadLocalValue and GetAnimationBaseValue all forward
        /// unchanged to the default interface.
        /// </summary>
        public object GetValue(global::Windows.UI.Xaml.DependencyProperty dp) => _default.GetValue(dp);

        public void SetValue(global::Windows.UI.Xaml.DependencyProperty dp, object value) => _default.SetValue(dp, value);

        public void ClearValue(global::Windows.UI.Xaml.DependencyProperty dp) => _default.ClearValue(dp);

        public object ReadLocalValue(global::Windows.UI.Xaml.DependencyProperty dp) => _default.ReadLocalValue(dp);

        public object GetAnimationBaseValue(global::Windows.UI.Xaml.DependencyProperty dp) => _default.GetAnimationBaseValue(dp);

        /// <summary>
        /// Property-changed callbacks belong to the second interface version, which is resolved
        /// lazily like the DebugSettings views.
        /// </summary>
        private IDependencyObject2 AsInternal(InterfaceTag<IDependencyObject2> _) => ((global::System.Lazy<IDependencyObject2>)_lazyInterfaces[typeof(IDependencyObject2)]).Value;

        /// <summary>
        /// The returned long token identifies this registration. It must later be passed to
        /// UnregisterPropertyChangedCallback together with the same dp.
        /// </summary>
        public long RegisterPropertyChangedCallback(global::Windows.UI.Xaml.DependencyProperty dp, global::Windows.UI.Xaml.DependencyPropertyChangedCallback callback) => AsInternal(default(InterfaceTag<IDependencyObject2>)).RegisterPropertyChangedCallback(dp, callback);

        public void UnregisterPropertyChangedCallback(global::Windows.UI.Xaml.DependencyProperty dp, long token) => AsInternal(default(InterfaceTag<IDependencyObject2>)).UnregisterPropertyChangedCallback(dp, token);

        /// <summary>
        /// Dispatcher is read through the default interface on every access, and the getter keeps
        /// no cached copy.
        /// </summary>
        public global::Windows.UI.Core.CoreDispatcher Dispatcher => _default.Dispatcher;

        /// <summary>
        /// Because this is protected virtual, a derived class can claim particular IIDs.
        /// GetInterface then returns NotHandled for those IIDs instead of forwarding them to the
        /// native object.
        /// </summary>
        protected virtual bool IsOverridableInterface(Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
        internal partial class _IDependencyObjectFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Instance reads the WeakLazy Value on every access rather than storing the factory in
            /// a strong static field.
            /// </summary>
            internal static _IDependencyObjectFactory Instance => _instance.Value;
            private nint ThisPtr => _obj.ThisPtr;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// The static constructor creates _instance before any access to Instance, so Instance
            /// never sees it unset.
            /// </summary>
            static _IDependencyObjectFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IDependencyObjectFactory>();
            }
        }
    }
}
