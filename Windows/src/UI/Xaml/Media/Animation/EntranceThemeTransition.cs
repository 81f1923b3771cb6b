/*
 * Wraps a native Windows Runtime entrance transition so managed code can create one and set its
 * starting horizontal and vertical offsets and its staggering flag. The public constructor
 * activates a native instance and hands it to the internal constructor, which stores a reference
 * narrowed to the default interface in _inner. All three instance properties forward through
 * _default, an interface view over _inner that is created on first use. The three static
 * dependency-property getters share one lazily created statics object. Equality and hashing follow
 * the native pointer, and ICustomQueryInterface.GetInterface passes most interface queries on to
 * _inner.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed partial class EntranceThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer behind equality, hashing and registration; it is taken from _inner when that is
        /// present.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransition _default => _defaultLazy.Value;
        /// <summary>
        /// The internal constructor runs before this body, so _inner is already set for the calls
        /// below.
        /// </summary>
        public EntranceThemeTransition() :
            this(global::WinRT.ActivationFactory<EntranceThemeTransition>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Associates this wrapper with its native pointer in the interop layer's registry.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        public static global::Windows.UI.Xaml.DependencyProperty FromHorizontalOffsetProperty
        {
            // Each of the three property getters reads from the same statics instance every time
            // it is called.
            get => _IEntranceThemeTransitionStatics.Instance.FromHorizontalOffsetProperty;
        }

        public static global::Windows.UI.Xaml.DependencyProperty FromVerticalOffsetProperty
        {
            get => _IEntranceThemeTransitionStatics.Instance.FromVerticalOffsetProperty;
        }

        public static global::Windows.UI.Xaml.DependencyProperty IsStaggeringEnabledProperty
        {
            get => _IEntranceThemeTransitionStatics.Instance.IsStaggeringEnabledProperty;
        }

        public static global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer gives null without touching the marshaler.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return (global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.EntranceThemeTransition>.FromAbi(thisPtr);
        }

        /// <summary>
        /// DerivedComposed.Instance goes to the base in place of objRef, and the narrowed reference
        /// is kept here in _inner.
        /// </summary>
        internal EntranceThemeTransition(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransition))));
            // Not built until _default is first read, which is the first use of any of the three
            // properties.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransition>(() => (global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransition)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransition), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        public static bool operator ==(EntranceThemeTransition x, EntranceThemeTransition y)
        {
            // Identity is the native pointer: two wrappers over one native object are equal, and
            // null counts as IntPtr.Zero, so null equals only null.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }

        public static bool operator !=(EntranceThemeTransition x, EntranceThemeTransition y)
        {
            return !(x == y);
        }
        public bool Equals(EntranceThemeTransition other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is EntranceThemeTransition that && this == that;
        }

        /// <summary>
        /// Hashes the same pointer that == compares, keeping hash and equality consistent.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransition AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransition> _) => _default;
        public double FromHorizontalOffset
        {
            // The offset is forwarded as given; no range or sign check is made here.
            get => _default.FromHorizontalOffset;
            set => _default.FromHorizontalOffset = value;
        }
        public double FromVerticalOffset
        {
            // Passed straight through to the native object, just like the horizontal offset.
            get => _default.FromVerticalOffset;
            set => _default.FromVerticalOffset = value;
        }
        public bool IsStaggeringEnabled
        {
            // Reads and writes the native flag directly; the managed side holds no copy.
            get => _default.IsStaggeringEnabled;
            set => _default.IsStaggeringEnabled = value;
        }
        protected override bool IsOverridableInterface(global::System.Guid iid) {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Starts at zero so that both NotHandled exits return an empty pointer.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success means a non-negative HRESULT; GetRef takes the caller's reference, and using
            // releases the temporary objRef afterwards.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static EntranceThemeTransition() {
            // The namespace and full class name select the native factory that As<I> relies on.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.EntranceThemeTransition");
        }

        internal partial class _IEntranceThemeTransitionStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// WeakLazy builds this on first access; the cast through object depends on dynamic
            /// interface casting.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransitionStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IEntranceThemeTransitionStatics)(object)_instance.Value; 
            private static global::WinRT.WeakLazy<_IEntranceThemeTransitionStatics> _instance = new global::WinRT.WeakLazy<_IEntranceThemeTransitionStatics>();

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        }
    }
}
