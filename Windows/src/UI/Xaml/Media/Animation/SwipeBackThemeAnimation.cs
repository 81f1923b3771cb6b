/*
 * Wraps a Windows Runtime swipe-back theme animation in a managed Timeline subclass. Its three
 * instance properties read and write the native object through a default interface built lazily
 * from _inner. The matching static dependency-property identifiers come from a statics object that
 * is created on first use. Construction either activates a new native instance or adopts an
 * existing reference. Equality and hashing compare native pointers, and native interface queries
 * are forwarded to _inner.
 */
using WinRT;
using WinRT.Interop;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SwipeBackThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimation _default => _defaultLazy.Value;
        /// <summary>
        /// The chained internal constructor sets _inner before this body reads ThisPtr to register
        /// the wrapper.
        /// </summary>
        public SwipeBackThemeAnimation() :
            this(ActivationFactory<SwipeBackThemeAnimation>.ActivateInstance<IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the activation factory built in the static constructor to interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each getter asks the native statics interface on every call. Only the statics object is
        /// kept, inside the WeakLazy, and nothing is cached here.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty FromHorizontalOffsetProperty { get => _ISwipeBackThemeAnimationStatics.Instance.FromHorizontalOffsetProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty FromVerticalOffsetProperty { get => _ISwipeBackThemeAnimationStatics.Instance.FromVerticalOffsetProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty { get => _ISwipeBackThemeAnimationStatics.Instance.TargetNameProperty; }
        /// <summary>
        /// A zero pointer yields null, and any other pointer is marshaled and cast to this type.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.SwipeBackThemeAnimation FromAbi(nint thisPtr) => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.Animation.SwipeBackThemeAnimation) global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.SwipeBackThemeAnimation>.FromAbi(thisPtr);
        internal SwipeBackThemeAnimation(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for ISwipeBackThemeAnimation by its helper type's IID and keeps only
            // that reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimation).GetHelperType()));
            // Deferred so that MakeDefault runs on the first property access and is reused
            // afterwards.
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimation>(() => MakeDefault());
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>
        /// Equal when both wrap the same native pointer. null counts as zero, so null == null is
        /// true.
        /// </summary>
        public static bool operator ==(SwipeBackThemeAnimation x, SwipeBackThemeAnimation y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(SwipeBackThemeAnimation x, SwipeBackThemeAnimation y) => !(x == y);
        public bool Equals(SwipeBackThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is SwipeBackThemeAnimation that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping equal instances in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimation> _) => _default;
        /// <summary>
        /// The offsets and the target name are stored on the native object through _default, not in
        /// managed fields. The first access of any of them creates the default wrapper.
        /// </summary>
        public double FromHorizontalOffset
        {
            get => _default.FromHorizontalOffset;
            set => _default.FromHorizontalOffset = value;
        }
        public double FromVerticalOffset
        {
            get => _default.FromVerticalOffset;
            set => _default.FromVerticalOffset = value;
        }
        public string TargetName
        {
            get => _default.TargetName;
            set => _default.TargetName = value;
        }
        protected override bool IsOverridableInterface(global::System.Guid iid) =>

            base.IsOverridableInterface(iid);
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Declines overridable interfaces and IInspectable so the runtime answers them, and
            // ppv stays zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means iid is supported. GetRef gives the caller its own
            // reference before the temporary objRef is disposed.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object rejects iid; ppv is still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static SwipeBackThemeAnimation()
        {
            // Creates the activation factory once per type from the namespace and the full class
            // name.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.SwipeBackThemeAnimation");
        }
        /// <summary>
        /// Used only by the _defaultLazy initializer; it wraps _inner as a single-interface object
        /// cast to ISwipeBackThemeAnimation.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimation MakeDefault() => (global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimation), _inner);

        internal partial class _ISwipeBackThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The WeakLazy creates the statics object on first use, and the cast to the interface
            /// goes through IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.ISwipeBackThemeAnimationStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ISwipeBackThemeAnimationStatics()
            {
                _instance = new global::WinRT.WeakLazy<_ISwipeBackThemeAnimationStatics>();
            }
        }
    }
}
