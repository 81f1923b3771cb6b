/*
 * Projects native XAML window objects into .NET classes: Window, the event arguments that carry a
 * newly created Window, XamlRoot, and the arguments of XamlRoot's Changed event. Each class keeps
 * its native reference in _inner and forwards its members to a default interface view that is
 * built lazily. Identity, equality and hashing compare raw native pointers. Window reaches its
 * newer members (SetTitleBar, Compositor and UIContext) through secondary interface views that are
 * stored as Lazy entries in _lazyInterfaces and looked up by interface type. Its static Current
 * comes from a statics object held in a WeakLazy, and native interface queries are answered by the
 * wrapped native object, with IInspectable left to default handling.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Window : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer behind this wrapper. It is taken from _inner when set, and otherwise
        /// through the IWinRTObject view's NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Reading this forces the default IWindow view, which the plain members below all call
        /// through.
        /// </summary>
        private global::Windows.UI.Xaml.IWindow _default => _defaultLazy.Value;
        /// <summary>
        /// Casts the activation factory built in the static constructor to I, giving access to
        /// factory interfaces that are not wrapped as members.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Reads the window through the IWindowStatics view, which Instance fetches from the
        /// WeakLazy cache on each access.
        /// </summary>
        public static global::Windows.UI.Xaml.Window Current => _IWindowStatics.Instance.Current;
        /// <summary>
        /// A zero pointer gives null. Otherwise MarshalInspectable returns a Window wrapper for the
        /// pointer.
        /// </summary>
        public static global::Windows.UI.Xaml.Window FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Window>.FromAbi(thisPtr);
        /// <summary>
        /// Equality is by native pointer, with null counting as zero. Two null references are
        /// equal, and two distinct wrappers over the same native window are equal as well.
        /// </summary>
        public static bool operator ==(Window x, Window y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(Window x, Window y) => !(x == y);
        public bool Equals(Window other) => this == other;
        public override bool Equals(object obj) => obj is Window other && this == other;
        /// <summary>
        /// Matches ==, so wrappers that are equal by pointer share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IWindow AsInternal(InterfaceTag<global::Windows.UI.Xaml.IWindow> _) => _default;
        /// <summary>
        /// Activate and Close forward straight to the default IWindow view and change no managed
        /// state.
        /// </summary>
        public void Activate() => _default.Activate();
        public void Close() => _default.Close();
        /// <summary>
        /// Adding or removing a handler forwards it to the default view, so the subscription is
        /// kept there and not in this class.
        /// </summary>
        public event global::Windows.UI.Xaml.WindowActivatedEventHandler Activated { add => _default.Activated += value; remove => _default.Activated -= value; }
        public event global::Windows.UI.Xaml.WindowClosedEventHandler Closed { add => _default.Closed += value; remove => _default.Closed -= value; }
        public event global::Windows.UI.Xaml.WindowSizeChangedEventHandler SizeChanged { add => _default.SizeChanged += value; remove => _default.SizeChanged -= value; }
        public event global::Windows.UI.Xaml.WindowVisibilityChangedEventHandler VisibilityChanged { add => _default.VisibilityChanged += value; remove => _default.VisibilityChanged -= value; }
        /// <summary>
        /// Looks up the IWindow2 entry in _lazyInterfaces by type and forces its Lazy. If that type
        /// was never added, the Dictionary indexer throws KeyNotFoundException, and the cast fails
        /// if the entry holds any other type.
        /// </summary>
        private global::Windows.UI.Xaml.IWindow2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.IWindow2> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IWindow2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IWindow2)]).Value;
        /// <summary>
        /// SetTitleBar is reached only through the IWindow2 view, so the first call builds that
        /// view.
        /// </summary>
        public void SetTitleBar(global::Windows.UI.Xaml.UIElement value) => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.IWindow2>()).SetTitleBar(value);
        /// <summary>
        /// The IWindow3 and IWindow4 views use the same dictionary lookup; Compositor and UIContext
        /// below read through them.
        /// </summary>
        private global::Windows.UI.Xaml.IWindow3 AsInternal(InterfaceTag<global::Windows.UI.Xaml.IWindow3> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IWindow3>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IWindow3)]).Value;
        private global::Windows.UI.Xaml.IWindow4 AsInternal(InterfaceTag<global::Windows.UI.Xaml.IWindow4> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IWindow4>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IWindow4)]).Value;
        public global::Windows.Foundation.Rect Bounds => _default.Bounds;
        /// <summary>
        /// Compositor is marked for a later OS build than the class itself, and its value is read
        /// through the IWindow3 view, not the default one.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.UI.Composition.Compositor Compositor => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.IWindow3>()).Compositor;
        /// <summary>
        /// Content can be both read and written; get and set each go to the default view, and no
        /// managed copy is kept.
        /// </summary>
        public global::Windows.UI.Xaml.UIElement Content { get => _default.Content; set => _default.Content = value; }
        public global::Windows.UI.Core.CoreWindow CoreWindow => _default.CoreWindow;
        public global::Windows.UI.Core.CoreDispatcher Dispatcher => _default.Dispatcher;
        /// <summary>
        /// UIContext is likewise marked for its own OS build and is read through the IWindow4 view.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public global::Windows.UI.Xaml.UIContext UIContext => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.IWindow4>()).UIContext;
        public bool Visible => _default.Visible;
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can send an IID to default
        /// handling.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
            => false;
        /// <summary>
        /// Answers native QueryInterface. IInspectable gets NotHandled; any other IID is requested
        /// from the native object, and on success a reference is returned through ppv while the
        /// temporary objRef is released.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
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
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Wraps _inner alone, whereas the secondary view builders below fall back to the
        /// IWinRTObject view's NativeObject when _inner is null.
        /// </summary>
        private global::Windows.UI.Xaml.IWindow CreateWindowInterface()
        {
            return (global::Windows.UI.Xaml.IWindow)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IWindow), _inner));
        }
        /// <summary>
        /// Builds the IWindow2 view over _inner, or over NativeObject if _inner is null. The
        /// IWindow3 and IWindow4 builders differ only in the interface type.
        /// </summary>
        private global::Windows.UI.Xaml.IWindow2 CreateWindow2Interface()
        {
            return (global::Windows.UI.Xaml.IWindow2)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IWindow2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject));
        }
        private global::Windows.UI.Xaml.IWindow3 CreateWindow3Interface()
        {
            return (global::Windows.UI.Xaml.IWindow3)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IWindow3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject));
        }
        private global::Windows.UI.Xaml.IWindow4 CreateWindow4Interface()
        {
            return (global::Windows.UI.Xaml.IWindow4)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IWindow4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject));
        }
        /// <summary>
        /// Runs before any static member is used, so As&lt;I&gt; always sees _factory set. The
        /// factory is named by namespace and full runtime class name.
        /// </summary>
        static Window()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.Window");
        }
        /// <summary>
        /// Holds the IWindowStatics interface. Instance's cast relies on IDynamicInterfaceCastable
        /// over _obj, because this class does not implement IWindowStatics directly.
        /// </summary>
        internal class _IWindowStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Every read goes through the WeakLazy's Value rather than a plain static field.
            /// </summary>
            internal static global::Windows.UI.Xaml.IWindowStatics Instance => (global::Windows.UI.Xaml.IWindowStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Creates the WeakLazy once per type, before Instance is first read.
            /// </summary>
            static _IWindowStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IWindowStatics>();
            }
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class WindowCreatedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.IWindowCreatedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer maps to null; any other pointer is marshaled into a
        /// WindowCreatedEventArgs wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.WindowCreatedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.WindowCreatedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Uses pointer equality as Window does, so two argument wrappers over one native object
        /// compare equal.
        /// </summary>
        public static bool operator ==(WindowCreatedEventArgs x, WindowCreatedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(WindowCreatedEventArgs x, WindowCreatedEventArgs y) => !(x == y);
        public bool Equals(WindowCreatedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is WindowCreatedEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IWindowCreatedEventArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.IWindowCreatedEventArgs> _) => _default;
        /// <summary>
        /// The created window is fetched from the native arguments through the default view on each
        /// access.
        /// </summary>
        public global::Windows.UI.Xaml.Window Window => _default.Window;
        /// <summary>
        /// Always false, leaving only IInspectable to default handling in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
            => false;
        /// <summary>
        /// Same query rule as Window: IInspectable is declined, and any other IID is resolved on
        /// the native object, returning a fresh reference through ppv.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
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
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Builds the single-interface view over _inner that the default view stands for.
        /// </summary>
        private global::Windows.UI.Xaml.IWindowCreatedEventArgs CreateDefaultInterface()
        {
            return (global::Windows.UI.Xaml.IWindowCreatedEventArgs)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IWindowCreatedEventArgs), _inner));
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x80000u)]
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class XamlRoot : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.IXamlRoot _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer gives null; otherwise MarshalInspectable wraps the pointer as a XamlRoot.
        /// </summary>
        public static global::Windows.UI.Xaml.XamlRoot FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.XamlRoot>.FromAbi(thisPtr);
        /// <summary>
        /// Two XamlRoot wrappers are equal exactly when their native pointers match, with null
        /// counted as zero.
        /// </summary>
        public static bool operator ==(XamlRoot x, XamlRoot y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(XamlRoot x, XamlRoot y) => !(x == y);
        public bool Equals(XamlRoot other) => this == other;
        public override bool Equals(object obj) => obj is XamlRoot other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IXamlRoot AsInternal(InterfaceTag<global::Windows.UI.Xaml.IXamlRoot> _) => _default;
        /// <summary>
        /// Subscriptions forward to the default view; handlers receive the XamlRoot and a
        /// XamlRootChangedEventArgs.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.XamlRoot, global::Windows.UI.Xaml.XamlRootChangedEventArgs> Changed { add => _default.Changed += value; remove => _default.Changed -= value; }
        /// <summary>
        /// These read-only properties are each fetched through the default view on every access, so
        /// a value read earlier can differ from a later read.
        /// </summary>
        public global::Windows.UI.Xaml.UIElement Content => _default.Content;
        public bool IsHostVisible => _default.IsHostVisible;
        public double RasterizationScale => _default.RasterizationScale;
        public global::Windows.Foundation.Size Size => _default.Size;
        public global::Windows.UI.Xaml.UIContext UIContext => _default.UIContext;
        private bool IsOverridableInterface(global::System.Guid iid)
            => false;
        /// <summary>
        /// IInspectable is left to default handling, and other IIDs are resolved on the native
        /// object, with ppv left at zero when that fails.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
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
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Wraps _inner in a single-interface view for IXamlRoot.
        /// </summary>
        private global::Windows.UI.Xaml.IXamlRoot CreateDefaultInterface()
        {
            return (global::Windows.UI.Xaml.IXamlRoot)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IXamlRoot), _inner));
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x80000u)]
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class XamlRootChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.IXamlRootChangedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer maps to null; otherwise the pointer is marshaled into a
        /// XamlRootChangedEventArgs wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.XamlRootChangedEventArgs FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.XamlRootChangedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Equality compares native pointers, null counting as zero, matching the other classes
        /// here.
        /// </summary>
        public static bool operator ==(XamlRootChangedEventArgs x, XamlRootChangedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(XamlRootChangedEventArgs x, XamlRootChangedEventArgs y) => !(x == y);
        public bool Equals(XamlRootChangedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is XamlRootChangedEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IXamlRootChangedEventArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.IXamlRootChangedEventArgs> _) => _default;
        private bool IsOverridableInterface(global::System.Guid iid)
            => false;
        /// <summary>
        /// Declines IInspectable and resolves any other IID on the wrapped native object, returning
        /// NotHandled when TryAs fails.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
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
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Wraps _inner in a single-interface view for IXamlRootChangedEventArgs.
        /// </summary>
        private global::Windows.UI.Xaml.IXamlRootChangedEventArgs CreateDefaultInterface()
        {
            return (global::Windows.UI.Xaml.IXamlRootChangedEventArgs)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IXamlRootChangedEventArgs), _inner));
        }
    }
}
