namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
#if EMBED
    internal
#else
    public
#endif
    sealed partial class GettingFocusEventArgs :
        global::Windows.UI.Xaml.RoutedEventArgs,
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs _default => _defaultLazy.Value;
        public static new global::Windows.UI.Xaml.Input.GettingFocusEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.GettingFocusEventArgs>.FromAbi(thisPtr);

        internal GettingFocusEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs))));
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs>(() => (global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs), _inner));
            _lazyInterfaces = new() { { typeof(global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2), new global::System.Lazy<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2>(() => (global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3), new global::System.Lazy<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3>(() => (global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        public static bool operator ==(GettingFocusEventArgs x, GettingFocusEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(GettingFocusEventArgs x, GettingFocusEventArgs y) => !(x == y);
        public bool Equals(GettingFocusEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is GettingFocusEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs AsInternal(InterfaceTag<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs> _) => _default;
        private global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2 AsInternal(InterfaceTag<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2> _) => ((global::System.Lazy<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2>)_lazyInterfaces[typeof(global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2)]).Value;
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public bool TryCancel()
        {
            return AsInternal(default(InterfaceTag<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2>)).TryCancel();
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public bool TrySetNewFocusedElement(global::Windows.UI.Xaml.DependencyObject element)
        {
            return AsInternal(default(InterfaceTag<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs2>)).TrySetNewFocusedElement(element);
        }

        private global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3 AsInternal(InterfaceTag<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3> _) => ((global::System.Lazy<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3>)_lazyInterfaces[typeof(global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3)]).Value;
        public bool Cancel
        {
            get => _default.Cancel;
            set => _default.Cancel = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::System.Guid CorrelationId => AsInternal(default(InterfaceTag<global::ABI.Windows.UI.Xaml.Input.IGettingFocusEventArgs3>)).CorrelationId;
        public global::Windows.UI.Xaml.Input.FocusNavigationDirection Direction => _default.Direction;
        public global::Windows.UI.Xaml.FocusState FocusState => _default.FocusState;
        public bool Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }
        public global::Windows.UI.Xaml.Input.FocusInputDeviceKind InputDevice => _default.InputDevice;
        public global::Windows.UI.Xaml.DependencyObject NewFocusedElement
        {
            get => _default.NewFocusedElement;
            set => _default.NewFocusedElement = value;
        }
        public global::Windows.UI.Xaml.DependencyObject OldFocusedElement => _default.OldFocusedElement;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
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
    }
}
