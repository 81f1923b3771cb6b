/*
 * Wraps a Windows Runtime split-open theme animation in a managed Timeline subclass. It forwards
 * every instance property to the native default interface and every static dependency-property
 * getter to a lazily created statics object. Both construction paths end in the internal
 * constructor, which stores the queried default interface in _inner. The default-interface wrapper
 * is built from _inner on first use. Equality and hashing follow the native pointer rather than
 * managed identity, and native interface queries are answered from that same reference.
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
    public sealed partial class SplitOpenThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reads the native pointer from _inner when it is set, otherwise from the object reference
        /// exposed through IWinRTObject. Equality, hashing and the registration in the public
        /// constructor all rely on this value.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimation _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native instance through the activation factory and passes the reference
        /// to the internal constructor. That constructor runs first and sets _inner, so ThisPtr is
        /// already readable when the registration below runs.
        /// </summary>
        public SplitOpenThemeAnimation() :
            this(ActivationFactory<SplitOpenThemeAnimation>.ActivateInstance<IUnknownVftbl>())
        {
            // Registers this managed wrapper with the ComWrappers support code under its native
            // pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the activation factory built in the static constructor to interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each static dependency-property identifier is fetched from the native statics interface
        /// on every call and is not cached in this class. The first call creates that interface
        /// through the WeakLazy in _ISplitOpenThemeAnimationStatics.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ClosedLengthProperty { get => _ISplitOpenThemeAnimationStatics.Instance.ClosedLengthProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty ClosedTargetNameProperty { get => _ISplitOpenThemeAnimationStatics.Instance.ClosedTargetNameProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty ClosedTargetProperty { get => _ISplitOpenThemeAnimationStatics.Instance.ClosedTargetProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty ContentTargetNameProperty { get => _ISplitOpenThemeAnimationStatics.Instance.ContentTargetNameProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty ContentTargetProperty { get => _ISplitOpenThemeAnimationStatics.Instance.ContentTargetProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty ContentTranslationDirectionProperty { get => _ISplitOpenThemeAnimationStatics.Instance.ContentTranslationDirectionProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty ContentTranslationOffsetProperty { get => _ISplitOpenThemeAnimationStatics.Instance.ContentTranslationOffsetProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty OffsetFromCenterProperty { get => _ISplitOpenThemeAnimationStatics.Instance.OffsetFromCenterProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty OpenedLengthProperty { get => _ISplitOpenThemeAnimationStatics.Instance.OpenedLengthProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty OpenedTargetNameProperty { get => _ISplitOpenThemeAnimationStatics.Instance.OpenedTargetNameProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty OpenedTargetProperty { get => _ISplitOpenThemeAnimationStatics.Instance.OpenedTargetProperty; }
        /// <summary>
        /// A zero pointer returns null without touching the marshaler. Any other pointer is
        /// converted by MarshalInspectable and cast to this type.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.SplitOpenThemeAnimation FromAbi(nint thisPtr) => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.Animation.SplitOpenThemeAnimation) global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.SplitOpenThemeAnimation>.FromAbi(thisPtr);
        internal SplitOpenThemeAnimation(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries the incoming reference for ISplitOpenThemeAnimation, using the IID of its
            // helper type, and keeps only the result. objRef itself is not stored.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimation).GetHelperType()));
            // MakeDefault is deferred to the first property access, and every later access reuses
            // the same wrapper.
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimation>(() => MakeDefault());
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>
        /// Two wrappers are equal when they wrap the same native pointer, even if they are distinct
        /// managed objects. null counts as pointer zero, so null == null is true, and null compared
        /// with a live wrapper is false.
        /// </summary>
        public static bool operator ==(SplitOpenThemeAnimation x, SplitOpenThemeAnimation y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(SplitOpenThemeAnimation x, SplitOpenThemeAnimation y) => !(x == y);
        public bool Equals(SplitOpenThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is SplitOpenThemeAnimation that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so values that are equal under == share a hash
        /// code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object; GetInterface below queries it.
        /// </summary>
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimation> _) => _default;
        /// <summary>
        /// Like every instance property here, this one reads and writes through _default, so the
        /// first use of any of them builds the default wrapper. Values live on the native object,
        /// not in managed fields.
        /// </summary>
        public double ClosedLength
        {
            get => _default.ClosedLength;
            set => _default.ClosedLength = value;
        }
        public global::Windows.UI.Xaml.DependencyObject ClosedTarget
        {
            get => _default.ClosedTarget;
            set => _default.ClosedTarget = value;
        }
        public string ClosedTargetName
        {
            get => _default.ClosedTargetName;
            set => _default.ClosedTargetName = value;
        }
        public global::Windows.UI.Xaml.DependencyObject ContentTarget
        {
            get => _default.ContentTarget;
            set => _default.ContentTarget = value;
        }
        public string ContentTargetName
        {
            get => _default.ContentTargetName;
            set => _default.ContentTargetName = value;
        }
        public global::Windows.UI.Xaml.Controls.Primitives.AnimationDirection ContentTranslationDirection
        {
            get => _default.ContentTranslationDirection;
            set => _default.ContentTranslationDirection = value;
        }
        public double ContentTranslationOffset
        {
            get => _default.ContentTranslationOffset;
            set => _default.ContentTranslationOffset = value;
        }
        public double OffsetFromCenter
        {
            get => _default.OffsetFromCenter;
            set => _default.OffsetFromCenter = value;
        }
        public double OpenedLength
        {
            get => _default.OpenedLength;
            set => _default.OpenedLength = value;
        }
        public global::Windows.UI.Xaml.DependencyObject OpenedTarget
        {
            get => _default.OpenedTarget;
            set => _default.OpenedTarget = value;
        }
        public string OpenedTargetName
        {
            get => _default.OpenedTargetName;
            set => _default.OpenedTargetName = value;
        }
        /// <summary>
        /// Adds no interfaces of its own and passes through whatever the base reports.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) =>

            base.IsOverridableInterface(iid);
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set first so that ppv holds zero on every NotHandled path.
            ppv = default;
            // Overridable interfaces and IInspectable are declined, which leaves them to the
            // runtime's default handling instead of the inner object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success. For example,
            // 0 and 1 both pass, while a negative failure code falls through.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // objRef is released when the block ends. GetRef gives the caller its own
                // reference in ppv, so the returned pointer outlives the disposal.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static SplitOpenThemeAnimation()
        {
            // Creates the activation factory once per type from the namespace and the full class
            // name; As<I> depends on it.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.SplitOpenThemeAnimation");
        }
        /// <summary>
        /// Wraps _inner in a SingleInterfaceOptimizedObject and casts it to the interface. It is
        /// reached only through the _defaultLazy initializer.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimation MakeDefault() => (global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimation), _inner);

        internal partial class _ISplitOpenThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Every static member of the outer class resolves here. The WeakLazy supplies the
            /// statics object, and the cast to the interface goes through
            /// IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.ISplitOpenThemeAnimationStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the outer class, this reports that its native object cannot be unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ISplitOpenThemeAnimationStatics()
            {
                _instance = new global::WinRT.WeakLazy<_ISplitOpenThemeAnimationStatics>();
            }
        }
    }
}
