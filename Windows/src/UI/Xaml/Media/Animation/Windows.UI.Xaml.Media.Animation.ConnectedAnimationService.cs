#pragma warning disable CS0108
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class ConnectedAnimationService : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer: the pointer of _inner when present, otherwise the pointer of the
        /// IWinRTObject native object.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Builds the default interface wrapper on first use, and every instance member goes
        /// through it.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IConnectedAnimationService _default => _defaultLazy.Value;
        internal unsafe partial class _IConnectedAnimationServiceStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The statics object is cast through object to the statics interface, and the cast is
            /// resolved at run time through IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IConnectedAnimationServiceStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IConnectedAnimationServiceStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IConnectedAnimationServiceStatics()
            {
                // Creates only the lazy holder; the statics object appears on the first Instance
                // read.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationService._IConnectedAnimationServiceStatics>();
            }
        }
        static ConnectedAnimationService()
        {
            // Runs once per type and binds the activation factory to this runtime class name for
            // As<I>.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.ConnectedAnimationService");
        }
        public static I As<I>()
            => _factory.AsInterface<I>();
        /// <summary>
        /// Returns the native service for the calling view, so the result depends on which view's
        /// thread makes the call.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationService GetForCurrentView()
        {
            return _IConnectedAnimationServiceStatics.Instance.GetForCurrentView();
        }
        public static global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationService FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            // A zero pointer yields null; any other pointer goes to MarshalInspectable.
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationService>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native pointers, treating null as zero, so two wrappers around the same service
        /// are equal.
        /// </summary>
        public static bool operator ==(ConnectedAnimationService x, ConnectedAnimationService y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ConnectedAnimationService x, ConnectedAnimationService y) => !(x == y);
        public bool Equals(ConnectedAnimationService other) => this == other;
        public override bool Equals(object obj) => obj is ConnectedAnimationService that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IConnectedAnimationService AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimationService> _) => _default;
        /// <summary>
        /// Forwards key and source to the native service and returns its ConnectedAnimation;
        /// GetAnimation later looks animations up by this same key.
        /// </summary>
        public global::Windows.UI.Xaml.Media.Animation.ConnectedAnimation PrepareToAnimate(string key, global::Windows.UI.Xaml.UIElement source)
        {
            return _default.PrepareToAnimate(key, source);
        }
        /// <summary>
        /// Looks up a prepared animation by key; what an unknown key returns is decided by the
        /// native service.
        /// </summary>
        public global::Windows.UI.Xaml.Media.Animation.ConnectedAnimation GetAnimation(string key)
        {
            return _default.GetAnimation(key);
        }
        /// <summary>
        /// Default duration kept by the native service; both accessors forward without any local
        /// storage.
        /// </summary>
        public global::System.TimeSpan DefaultDuration
        {
            get => _default.DefaultDuration;
            set => _default.DefaultDuration = value;
        }
        /// <summary>
        /// Default easing kept by the native service, read and written through _default.
        /// </summary>
        public global::Windows.UI.Composition.CompositionEasingFunction DefaultEasingFunction
        {
            get => _default.DefaultEasingFunction;
            set => _default.DefaultEasingFunction = value;
        }
        /// <summary>
        /// Always false, so in GetInterface only an IInspectable query skips straight to default
        /// handling.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (this.IsOverridableInterface(iid)
                || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs leaves ppv at zero and returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // ppv keeps the reference from GetRef, and the temporary reference from TryAs is
            // disposed when the block ends.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
