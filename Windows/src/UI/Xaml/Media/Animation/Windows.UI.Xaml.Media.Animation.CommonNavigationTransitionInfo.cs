#pragma warning disable CS0108
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class CommonNavigationTransitionInfo : global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for identity: the pointer of _inner when it is set, otherwise the
        /// pointer of the native object reported through IWinRTObject.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Reading _default forces _defaultLazy, so the interface wrapper is built only when an
        /// instance member first needs it, and it is reused after that.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfo _default => _defaultLazy.Value;
        internal unsafe partial class _ICommonNavigationTransitionInfoStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The statics object does not implement the statics interface at compile time, so the
            /// cast goes through object and is resolved at run time through
            /// IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfoStatics Instance => (global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfoStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports that this statics object is not to be unwrapped to its native object, unlike
            /// the instance class below, which returns true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ICommonNavigationTransitionInfoStatics()
            {
                // Runs once per type and only stores the lazy holder; the statics object is
                // created when Instance is first read.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo._ICommonNavigationTransitionInfoStatics>();
            }
        }
        static CommonNavigationTransitionInfo()
        {
            // Runs once per type, before the first constructor call or static access; the factory
            // is bound to this runtime class name and serves As<I>.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo");
        }
        /// <summary>
        /// The chained constructor runs first and sets _inner from a freshly activated IUnknown
        /// reference, which is why ThisPtr is valid in the body. The body then registers this
        /// wrapper for that pointer and initializes the helper with _inner.
        /// </summary>
        public CommonNavigationTransitionInfo() : this(global::WinRT.ActivationFactory<CommonNavigationTransitionInfo>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// The identifier is fetched from the native statics object on every read; it is not cached
        /// here.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty IsStaggerElementProperty
        {
            get => _ICommonNavigationTransitionInfoStatics.Instance.IsStaggerElementProperty;
        }
        /// <summary>
        /// Reads the attached stagger flag of any UIElement by forwarding to the native statics, so
        /// element is passed through without a local check.
        /// </summary>
        public static bool GetIsStaggerElement(global::Windows.UI.Xaml.UIElement element)
        {
            return _ICommonNavigationTransitionInfoStatics.Instance.GetIsStaggerElement(element);
        }
        /// <summary>
        /// Writes the attached stagger flag on element through the same statics object that
        /// GetIsStaggerElement reads from.
        /// </summary>
        public static void SetIsStaggerElement(global::Windows.UI.Xaml.UIElement element, bool value)
        {
            _ICommonNavigationTransitionInfoStatics.Instance.SetIsStaggerElement(element, value);
        }
        public static global::Windows.UI.Xaml.DependencyProperty IsStaggeringEnabledProperty
        {
            get => _ICommonNavigationTransitionInfoStatics.Instance.IsStaggeringEnabledProperty;
        }
        public static global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer returns null without calling the marshaler; any other pointer is
            // turned into a wrapper by MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo>.FromAbi(thisPtr);
        }
        public static I As<I>()
            => _factory.AsInterface<I>();
        /// <summary>
        /// Passes the DerivedComposed marker to the NavigationTransitionInfo base, then narrows
        /// objRef to the IID of the default interface helper type. It also sets up a lazy
        /// single-interface wrapper over _inner and an empty table for extra interfaces.
        /// </summary>
        internal CommonNavigationTransitionInfo(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfo))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfo>(() => (global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfo), _inner));
            _lazyInterfaces= new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Both accessors forward to the native object through _default, so the value lives only on
        /// the native side.
        /// </summary>
        public  bool IsStaggeringEnabled
        {
            get => _default.IsStaggeringEnabled;
            set => _default.IsStaggeringEnabled = value;
        }
        /// <summary>
        /// The InterfaceTag parameter only selects this overload by type; its value is ignored and
        /// _default is returned.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfo AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ICommonNavigationTransitionInfo> _) => _default;
        /// <summary>
        /// Two wrappers are equal when they wrap the same native pointer, even if they are
        /// different .NET objects. A null operand counts as pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(CommonNavigationTransitionInfo x, CommonNavigationTransitionInfo y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(CommonNavigationTransitionInfo x, CommonNavigationTransitionInfo y) => !(x == y);
        public bool Equals(CommonNavigationTransitionInfo other) => this == other;
        public override bool Equals(object obj) => obj is CommonNavigationTransitionInfo that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also have equal
        /// hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Adds nothing of its own and leaves the decision to NavigationTransitionInfo.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// Called by the runtime when native code queries this object for an interface; ppv starts
        /// at zero so every NotHandled path leaves it empty.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Interfaces the class hierarchy marks as overridable, and IInspectable itself, are
            // left to the runtime's default handling instead of being forwarded to the native
            // object.
            if (this.IsOverridableInterface(iid)
                || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object lacks the interface, so the
            // query falls back to default handling.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // ppv takes its reference from GetRef, and the using block then disposes the temporary
            // reference that TryAs produced.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
