/*
 * Wraps a native Windows Runtime swipe-hint animation object in a sealed .NET class derived from
 * Timeline. Its three properties are forwarded through a default interface view of the native
 * reference, which is built the first time it is used. The public constructor activates a new
 * native instance and registers the wrapper with the COM wrappers runtime, while the internal
 * constructor adopts an existing object reference. Equality and hashing compare native pointers,
 * so two wrappers of one native object are equal. Dependency-property identifiers come from a
 * weakly held statics object, and interface queries from native callers are forwarded to the
 * wrapped object.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed partial class SwipeHintThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for equality, hashing and registration; it reads _inner when set and
        /// otherwise asks the object's IWinRTObject.NativeObject.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : (this as global::WinRT.IWinRTObject).NativeObject.ThisPtr;
        /// <summary>
        /// Every property read and write goes through this one cached view, created on first access
        /// by the lazy set up in the internal constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimation _default { get => _defaultLazy.Value; }
        /// <summary>
        /// The chained constructor must run first because it assigns _inner, which both ThisPtr and
        /// the Init call below depend on.
        /// </summary>
        public SwipeHintThemeAnimation() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each read fetches the identifier from the statics singleton again; nothing is cached in
        /// this class.
        /// </summary>
        public static DependencyProperty TargetNameProperty => global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation._ISwipeHintThemeAnimationStatics.Instance.TargetNameProperty;
        public static DependencyProperty ToHorizontalOffsetProperty => global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation._ISwipeHintThemeAnimationStatics.Instance.ToHorizontalOffsetProperty;
        public static DependencyProperty ToVerticalOffsetProperty => global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation._ISwipeHintThemeAnimationStatics.Instance.ToVerticalOffsetProperty;
        /// <summary>
        /// A zero pointer yields null rather than a wrapper; any other pointer is resolved by
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Passing DerivedComposed.Instance selects the Timeline constructor that creates no native
        /// object, so this constructor alone decides what _inner holds: objRef queried for the
        /// ISwipeHintThemeAnimation IID.
        /// </summary>
        internal SwipeHintThemeAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimation))));
            // Deferred so that the interface view is only built if a property is actually used.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimation>(() => (global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimation)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimation), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// A null operand counts as IntPtr.Zero, so two nulls compare equal (Zero == Zero) and a
        /// null never equals a wrapper whose pointer is nonzero.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation x, global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation x, global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation that && this == that;

        /// <summary>
        /// Hashes the same pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Overload picked by the InterfaceTag type argument; it returns the default interface
        /// view.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimation> _) => _default;
        public string TargetName
        {
            get => _default.TargetName;
            set => _default.TargetName = value;
        }
        public double ToHorizontalOffset
        {
            get => _default.ToHorizontalOffset;
            set => _default.ToHorizontalOffset = value;
        }
        public double ToVerticalOffset
        {
            get => _default.ToVerticalOffset;
            set => _default.ToVerticalOffset = value;
        }
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Declines overridable interfaces and IInspectable with ppv left zero, so default handling
        /// answers those. Otherwise it asks the native object for iid; a non-negative HRESULT means
        /// success, and GetRef hands back an added reference while the using block disposes the
        /// temporary objRef. A failed query also returns NotHandled with ppv zero.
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
        /// Creates the activation factory for this runtime class name, used by As&lt;I&gt;.
        /// </summary>
        static SwipeHintThemeAnimation() {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation");
        }

        internal partial class _ISwipeHintThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The cast to the statics interface goes through IDynamicInterfaceCastable, since the
            /// nested class does not implement that interface statically.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimationStatics Instance { get => (global::Windows.UI.Xaml.Media.Animation.ISwipeHintThemeAnimationStatics)_instance.Value;}

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// The singleton is held by a WeakLazy rather than a plain static field.
            /// </summary>
            static _ISwipeHintThemeAnimationStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.SwipeHintThemeAnimation._ISwipeHintThemeAnimationStatics>();
            }
        }
    }
}
