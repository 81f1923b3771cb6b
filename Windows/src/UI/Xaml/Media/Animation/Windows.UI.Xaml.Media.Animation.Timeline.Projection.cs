/*
 * Projects the Windows Runtime Timeline class as an unsealed .NET class that other animation
 * wrappers derive from. Its timing properties and Completed event are forwarded to the native
 * object through a default interface view that is built on first use. Three constructors cover
 * three cases: the parameterless one creates a native instance through the factory, the objRef one
 * adopts an existing reference, and the DerivedComposed one leaves native setup to a derived
 * wrapper. Static members go through a statics singleton, equality and hashing compare native
 * pointers, and interface queries are forwarded to the native object.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public partial class Timeline : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : (this as global::WinRT.IWinRTObject).NativeObject.ThisPtr;

        private global::Windows.UI.Xaml.Media.Animation.ITimeline _default { get => _defaultLazy.Value; }
        /// <summary>
        /// DerivedComposed.Instance keeps DependencyObject from creating a native object, since
        /// this constructor makes its own below.
        /// </summary>
        protected Timeline() : base(global::WinRT.DerivedComposed.Instance)
        {
            // When a subclass is under construction, this is passed to CreateInstance as the outer
            // object for composition; for a plain Timeline, null is passed instead.
            var isDerived = GetType() != typeof(global::Windows.UI.Xaml.Media.Animation.Timeline);
            var __this = isDerived ? this : default;
            global::System.IntPtr __innerInterface;
            // CreateInstance returns the base interface and also outputs an inner interface
            // pointer that this constructor owns until released.
            var __baseInterface = global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineFactory.Instance.CreateInstance(__this, out __innerInterface);
            // The finally block releases __innerInterface whether Init succeeds or throws, so the
            // wrapper keeps only what Init stores in _inner.
            try
            {
                // Init receives isDerived and both pointers and produces _inner, which the lazy
                // below wraps.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, __baseInterface, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ITimeline>(() => (global::Windows.UI.Xaml.Media.Animation.ITimeline)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ITimeline), _inner)));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Static and read/write, so it affects the native Timeline class as a whole rather than
        /// any one instance.
        /// </summary>
        public static bool AllowDependentAnimations
        {
            get => global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics.Instance.AllowDependentAnimations;
            set => global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics.Instance.AllowDependentAnimations = value;
        }
        public static DependencyProperty AutoReverseProperty => global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics.Instance.AutoReverseProperty;
        public static DependencyProperty BeginTimeProperty => global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics.Instance.BeginTimeProperty;
        public static DependencyProperty DurationProperty => global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics.Instance.DurationProperty;
        public static DependencyProperty FillBehaviorProperty => global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics.Instance.FillBehaviorProperty;
        public static DependencyProperty RepeatBehaviorProperty => global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics.Instance.RepeatBehaviorProperty;
        public static DependencyProperty SpeedRatioProperty => global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics.Instance.SpeedRatioProperty;
        public static global::Windows.UI.Xaml.Media.Animation.Timeline FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.Timeline>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Adopts an existing reference by querying it for the ITimeline IID; no native object is
        /// created here.
        /// </summary>
        protected internal Timeline(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ITimeline))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ITimeline>(() => (global::Windows.UI.Xaml.Media.Animation.ITimeline)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ITimeline), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Null operands map to IntPtr.Zero, so two nulls are equal and a null never equals a
        /// wrapper with a nonzero pointer.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.Timeline x, global::Windows.UI.Xaml.Media.Animation.Timeline y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.Timeline x, global::Windows.UI.Xaml.Media.Animation.Timeline y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.Timeline other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.Timeline that && this == that;

        /// <summary>
        /// Used by derived wrappers such as SwipeHintThemeAnimation. It sets no _inner; the lazy
        /// reads NativeObject through the interface when first used. Because of that, a subclass
        /// that re-implements IWinRTObject, as SwipeHintThemeAnimation does, supplies its own
        /// native reference to this view.
        /// </summary>
        protected Timeline(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ITimeline>(() => (global::Windows.UI.Xaml.Media.Animation.ITimeline)(new global::WinRT.IInspectable((this as global::WinRT.IWinRTObject).NativeObject)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True only for an exact Timeline; any subclass instance reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Windows.UI.Xaml.Media.Animation.Timeline);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ITimeline AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ITimeline> _) => _default;
        /// <summary>
        /// Handlers are attached to and detached from the native object's event through the default
        /// view; no list of handlers is kept here.
        /// </summary>
        public event global::System.EventHandler<object> Completed
        {
            add => _default.Completed += value;
            remove => _default.Completed -= value;
        }
        public bool AutoReverse
        {
            get => _default.AutoReverse;
            set => _default.AutoReverse = value;
        }
        /// <summary>
        /// Nullable, so the wrapper can pass a missing begin time through to the native property.
        /// </summary>
        public global::System.TimeSpan? BeginTime
        {
            get => _default.BeginTime;
            set => _default.BeginTime = value;
        }
        public Duration Duration
        {
            get => _default.Duration;
            set => _default.Duration = value;
        }
        public FillBehavior FillBehavior
        {
            get => _default.FillBehavior;
            set => _default.FillBehavior = value;
        }
        public RepeatBehavior RepeatBehavior
        {
            get => _default.RepeatBehavior;
            set => _default.RepeatBehavior = value;
        }

        public double SpeedRatio
        {
            get => _default.SpeedRatio;
            set => _default.SpeedRatio = value;
        }
        /// <summary>
        /// Forwards to the base class unchanged, keeping its choice of overridable interfaces.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Overridable interfaces and IInspectable get NotHandled with ppv zero. Any other iid is
        /// queried on the native object; on a non-negative HRESULT, GetRef returns an added
        /// reference and the temporary objRef is disposed.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if ((this as global::WinRT.IWinRTObject).NativeObject.TryAs(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Builds the activation factory used by As&lt;I&gt;.
        /// </summary>
        static Timeline() {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.Timeline");
        }

        internal partial class _ITimelineFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Returns the WeakLazy value directly; unlike the statics accessor, no interface cast
            /// is needed because callers use the factory class itself.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineFactory Instance { get => _instance.Value;}

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ITimelineFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineFactory>();
            }
        }

        internal partial class _ITimelineStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Cast through IDynamicInterfaceCastable to the statics interface that the static
            /// properties of Timeline read from.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ITimelineStatics Instance { get => (global::Windows.UI.Xaml.Media.Animation.ITimelineStatics)_instance.Value;}

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ITimelineStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.Timeline._ITimelineStatics>();
            }
        }
    }
}
