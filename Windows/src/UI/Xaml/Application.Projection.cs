#pragma warning disable 0108 // new keyword hiding

#pragma warning disable 0169 // never used

#pragma warning disable 0414 // assigned but its value is never used

#pragma warning disable 0649 // never assigned

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
#if EMBED
    internal
#else
    public
#endif
    partial class Application : global::Windows.UI.Xaml.IApplicationOverrides, global::Windows.UI.Xaml.IApplicationOverrides2, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject
    {
        private nint ThisPtr => _inner is null ?  ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IApplication _default => _defaultLazy.Value;

        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        public static void Start(Windows.UI.Xaml.ApplicationInitializationCallback callback)
        {
            _IApplicationStatics.Instance.Start(callback);
        }
        public static void LoadComponent(object component, global::System.Uri resourceLocator)
        {
            _IApplicationStatics.Instance.LoadComponent(component, resourceLocator);
        }
        public static void LoadComponent(object component, global::System.Uri resourceLocator, Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation componentResourceLocation)
        {
            _IApplicationStatics.Instance.LoadComponent(component, resourceLocator, componentResourceLocation);
        }
        public static global::Windows.UI.Xaml.Application Current
        {
            get
            {
                return _IApplicationStatics.Instance.Current;
            }
        }
        public static global::Windows.UI.Xaml.Application FromAbi(global::System.IntPtr thisPtr)
        {
            if(thisPtr == default)
            {
                return null;
            }
            return WinRT.MarshalInspectable<global::Windows.UI.Xaml.Application>.FromAbi(thisPtr);
        }
        
        public static bool operator ==(Application x, Application y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(Application x, Application y) => !(x == y);
        public bool Equals(Application other) => this == other;
        public override bool Equals(object obj) => obj is Application other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(Application);
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IApplication AsInternal(InterfaceTag<global::Windows.UI.Xaml.IApplication> _) => _default;

        
        public void Exit()
        {
            _default.Exit();
        }
        public event global::System.EventHandler<global::System.Object> Resuming
        {
            add => _default.Resuming += value;
            remove => _default.Resuming -= value;
        }
        public event global::Windows.UI.Xaml.SuspendingEventHandler Suspending
        {
            add => _default.Suspending += value;
            remove => _default.Suspending -= value;
        }
        public event global::Windows.UI.Xaml.UnhandledExceptionEventHandler UnhandledException
        {
            add => _default.UnhandledException += value;
            remove => _default.UnhandledException -= value;
        }
        private global::Windows.UI.Xaml.IApplication2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.IApplication2> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IApplication2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IApplication2)]).Value;

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public event global::Windows.UI.Xaml.EnteredBackgroundEventHandler EnteredBackground
        {
            add => AsInternal(new InterfaceTag<IApplication2>()).EnteredBackground += value;
            remove => AsInternal(new InterfaceTag<IApplication2>()).EnteredBackground -= value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public event global::Windows.UI.Xaml.LeavingBackgroundEventHandler LeavingBackground
        {
            add => AsInternal(new InterfaceTag<IApplication2>()).LeavingBackground += value;
            remove => AsInternal(new InterfaceTag<IApplication2>()).LeavingBackground -= value;
        }
        private global::Windows.UI.Xaml.IApplication3 AsInternal(InterfaceTag<global::Windows.UI.Xaml.IApplication3> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IApplication3>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IApplication3)]).Value;
        private global::Windows.UI.Xaml.IApplicationOverrides AsInternal(InterfaceTag<global::Windows.UI.Xaml.IApplicationOverrides> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IApplicationOverrides>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IApplicationOverrides)]).Value;

        protected virtual void OnActivated(global::Windows.ApplicationModel.Activation.IActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnActivated(args);
        void IApplicationOverrides.OnActivated(global::Windows.ApplicationModel.Activation.IActivatedEventArgs args) => this.OnActivated(args);
        protected virtual void OnLaunched(global::Windows.ApplicationModel.Activation.LaunchActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnLaunched(args);
        void IApplicationOverrides.OnLaunched(global::Windows.ApplicationModel.Activation.LaunchActivatedEventArgs args) => this.OnLaunched(args);
        protected virtual void OnFileActivated(global::Windows.ApplicationModel.Activation.FileActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnFileActivated(args);
        void IApplicationOverrides.OnFileActivated(global::Windows.ApplicationModel.Activation.FileActivatedEventArgs args) => this.OnFileActivated(args);
        protected virtual void OnSearchActivated(global::Windows.ApplicationModel.Activation.SearchActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnSearchActivated(args);
        void IApplicationOverrides.OnSearchActivated(global::Windows.ApplicationModel.Activation.SearchActivatedEventArgs args) => this.OnSearchActivated(args);
        protected virtual void OnShareTargetActivated(global::Windows.ApplicationModel.Activation.ShareTargetActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnShareTargetActivated(args);
        void IApplicationOverrides.OnShareTargetActivated(global::Windows.ApplicationModel.Activation.ShareTargetActivatedEventArgs args) => this.OnShareTargetActivated(args);
        protected virtual void OnFileOpenPickerActivated(global::Windows.ApplicationModel.Activation.FileOpenPickerActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnFileOpenPickerActivated(args);
        void IApplicationOverrides.OnFileOpenPickerActivated(global::Windows.ApplicationModel.Activation.FileOpenPickerActivatedEventArgs args) => this.OnFileOpenPickerActivated(args);
        protected virtual void OnFileSavePickerActivated(global::Windows.ApplicationModel.Activation.FileSavePickerActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnFileSavePickerActivated(args);
        void IApplicationOverrides.OnFileSavePickerActivated(global::Windows.ApplicationModel.Activation.FileSavePickerActivatedEventArgs args) => this.OnFileSavePickerActivated(args);
        protected virtual void OnCachedFileUpdaterActivated(global::Windows.ApplicationModel.Activation.CachedFileUpdaterActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnCachedFileUpdaterActivated(args);
        void IApplicationOverrides.OnCachedFileUpdaterActivated(global::Windows.ApplicationModel.Activation.CachedFileUpdaterActivatedEventArgs args) => this.OnCachedFileUpdaterActivated(args);
        protected virtual void OnWindowCreated(global::Windows.UI.Xaml.WindowCreatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides>()).OnWindowCreated(args);
        void IApplicationOverrides.OnWindowCreated(global::Windows.UI.Xaml.WindowCreatedEventArgs args) => this.OnWindowCreated(args);
        private global::Windows.UI.Xaml.IApplicationOverrides2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.IApplicationOverrides2> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IApplicationOverrides2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IApplicationOverrides2)]).Value;

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        protected virtual void OnBackgroundActivated(global::Windows.ApplicationModel.Activation.BackgroundActivatedEventArgs args)
        => AsInternal(new InterfaceTag<IApplicationOverrides2>()).OnBackgroundActivated(args);
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        void IApplicationOverrides2.OnBackgroundActivated(global::Windows.ApplicationModel.Activation.BackgroundActivatedEventArgs args) => this.OnBackgroundActivated(args);
        public global::Windows.UI.Xaml.DebugSettings DebugSettings
        {
            get => _default.DebugSettings;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.UI.Xaml.FocusVisualKind FocusVisualKind
        {
            get => AsInternal(new InterfaceTag<IApplication2>()).FocusVisualKind;
            set => AsInternal(new InterfaceTag<IApplication2>()).FocusVisualKind = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public global::Windows.UI.Xaml.ApplicationHighContrastAdjustment HighContrastAdjustment
        {
            get => AsInternal(new InterfaceTag<IApplication3>()).HighContrastAdjustment;
            set => AsInternal(new InterfaceTag<IApplication3>()).HighContrastAdjustment = value;
        }
        public global::Windows.UI.Xaml.ApplicationTheme RequestedTheme
        {
            get => _default.RequestedTheme;
            set => _default.RequestedTheme = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.UI.Xaml.ApplicationRequiresPointerMode RequiresPointerMode
        {
            get => AsInternal(new InterfaceTag<IApplication2>()).RequiresPointerMode;
            set => AsInternal(new InterfaceTag<IApplication2>()).RequiresPointerMode = value;
        }
        public global::Windows.UI.Xaml.ResourceDictionary Resources
        {
            get => _default.Resources;
            set => _default.Resources = value;
        }
        
        protected virtual bool IsOverridableInterface(global::System.Guid iid)
        {
            return WinRT.GuidGenerator.GetIID(typeof(ABI.Windows.UI.Xaml.IApplicationOverrides)) == iid || WinRT.GuidGenerator.GetIID(typeof(ABI.Windows.UI.Xaml.IApplicationOverrides2)) == iid;
        }
  
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == typeof(WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }

        static Application()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.Application");
        }
    }
}
