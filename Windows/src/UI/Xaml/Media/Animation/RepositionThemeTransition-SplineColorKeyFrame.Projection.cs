/*
 * Wraps four Windows Runtime XAML animation classes (RepositionThemeTransition, SineEase,
 * SlideNavigationTransitionInfo and SplineColorKeyFrame) as managed objects around a native object
 * reference held in _inner. A wrapper is made either by the public constructor, which activates a
 * new native instance, or by FromAbi, which wraps an existing pointer. Both paths reach the
 * internal constructor, which narrows the reference to the class's default interface. Property
 * calls go through lazily built interface views over _inner: the default interface directly, and
 * later interfaces through the _lazyInterfaces dictionary. Static dependency-property identifiers
 * come from nested statics objects that are created on first use, and equality, hashing and COM
 * queries all work through the native pointer.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class RepositionThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used as this object's identity for equality and hashing. It reads _inner,
        /// so it only has a meaningful value after the internal constructor has assigned _inner.
        /// </summary>
        private nint ThisPtr { get => _inner is null ? ((WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr; }
        /// <summary>
        /// Default-interface view over _inner. _defaultLazy creates it on first access and reuses
        /// it afterwards, so at most one such view is built per instance.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native instance through the class's activation factory. The resulting
        /// IUnknown reference goes to the internal constructor, which runs before this body and
        /// assigns _inner.
        /// </summary>
        public RepositionThemeTransition() : this((WinRT.IObjectReference)WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Must come after the internal constructor, because ThisPtr reads _inner, which is
            // only set there. This call associates the managed wrapper with its native pointer in
            // the interop layer.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes interop setup for _inner, with false as the second argument. It follows
            // the registration call, which is the same order every public constructor in this file
            // uses.
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static unsafe I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public static global::Windows.UI.Xaml.DependencyProperty IsStaggeringEnabledProperty
        {
            // Reads the identifier from the shared statics object. The first access creates that
            // object through the nested class's lazy holder.
            get => _IRepositionThemeTransitionStatics2.Instance.IsStaggeringEnabledProperty;
        }

        public static RepositionThemeTransition FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null rather than to a wrapper, so an empty native result
            // reaches callers as null.
            if (thisPtr == default) return null;
            // For a nonzero pointer, the interop marshaler supplies the managed
            // RepositionThemeTransition for it.
            return WinRT.MarshalInspectable<RepositionThemeTransition>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used by the public constructor and by marshaling. The base receives the DerivedComposed
        /// marker instead of an object reference, and this constructor assigns _inner itself.
        /// </summary>
        internal RepositionThemeTransition(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of the default interface, derived from that interface's
            // helper type. As a result, _inner refers to that interface of the native object.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition))));
            // Deferred work: the view is only created when _default is first read. The lambda
            // reads _inner at that time, not when the constructor runs.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition>(() => (global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition), _inner));
            // Maps each later interface type to a lazy view of its own. Here the only entry is
            // IRepositionThemeTransition2, which IsStaggeringEnabled uses. The view falls back to
            // NativeObject if _inner is null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2), new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2>(() => (global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2), _inner != null ? _inner : ((WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Identity is the native pointer, not the managed reference, and a null operand counts as
        /// zero. For example, two wrappers over one native object compare equal, and null == null
        /// is true.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition x, global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition x, global::Windows.UI.Xaml.Media.Animation.RepositionThemeTransition y) => !(x == y);
        /// <summary>
        /// Uses the operator, so the pointer rule also applies to typed equality checks.
        /// </summary>
        public bool Equals(RepositionThemeTransition other) => this == other;
        public override bool Equals(object obj) => obj is RepositionThemeTransition that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also hash alike in
        /// sets and dictionaries.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports true, meaning this object wraps a native reference that marshaling can unwrap
        /// and pass on.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }

        /// <summary>
        /// The InterfaceTag argument carries no data. Its type alone selects the overload, and with
        /// it the interface view that is returned.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition> _) => _default;
        /// <summary>
        /// Fetches the lazy view stored by the internal constructor and casts it back to its Lazy
        /// type. The dictionary indexer throws KeyNotFoundException if the key is absent.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2> _) => ((global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2)]).Value;
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public bool IsStaggeringEnabled
        {
            // Goes through IRepositionThemeTransition2 rather than the default interface, so the
            // first get or set creates that view.
            get => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2>)).IsStaggeringEnabled;
            set => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2>)).IsStaggeringEnabled = value;
        }

        /// <summary>
        /// Leaves the choice of which IIDs count as overridable entirely to the base class.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled path returns with ppv at zero.
            ppv = default;
            // Overridable interfaces and IInspectable are left to the runtime's default handling
            // and are not forwarded to the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is forwarded to the native object. A non-negative HRESULT means the
            // query succeeded.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The temporary reference is disposed when this block exits. GetRef first takes an
                // extra reference, which passes to the caller through ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object rejected the IID, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static RepositionThemeTransition()
        {
            // Creates the factory used by As<I>, identified by namespace and full runtime class
            // name. It runs once, before the class's statics are first used.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.RepositionThemeTransition");
        }
        /// <summary>
        /// Unlike _default, this builds a new wrapper on every read instead of caching one.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition _IRepositionThemeTransition => (global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition), _inner);
        /// <summary>
        /// Builds a new IRepositionThemeTransition2 wrapper on each read, falling back to
        /// NativeObject when _inner is null.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2 _IRepositionThemeTransition2 => (global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2), _inner != null ? _inner : ((WinRT.IWinRTObject)this).NativeObject);
        unsafe internal partial class _IRepositionThemeTransitionStatics2 : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Returns the lazily created statics object, cast to the statics interface. The cast
            /// goes through object, so the conversion is resolved at run time.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransitionStatics2 Instance => (global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransitionStatics2)(object)_instance.Value;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the runtime-class wrappers, which report true.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => false; }

            static _IRepositionThemeTransitionStatics2()
            {
                // Sets up the lazy holder once per type. The statics object itself is only created
                // on the first read of Instance.
                _instance = new WinRT.WeakLazy<_IRepositionThemeTransitionStatics2>();
            }
        }
    }
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SineEase : global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer identity for this wrapper, valid once the internal constructor has set _inner.
        /// </summary>
        private nint ThisPtr { get => _inner is null ? ((WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr; }
        private global::Windows.UI.Xaml.Media.Animation.ISineEase _default => _defaultLazy.Value;
        /// <summary>
        /// Same activation path as the other classes here: the internal constructor runs first,
        /// then the body registers the wrapper.
        /// </summary>
        public SineEase() : this((WinRT.IObjectReference)WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.SineEase>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Relies on ThisPtr, which needs _inner set by the internal constructor.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static SineEase FromAbi(nint thisPtr)
        {
            // A zero pointer yields null instead of a wrapper.
            if (thisPtr == default) return null;
            return WinRT.MarshalInspectable<SineEase>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows objRef to ISineEase and sets up the lazy default view.
        /// </summary>
        internal SineEase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ISineEase))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISineEase>(() => (global::Windows.UI.Xaml.Media.Animation.ISineEase) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISineEase), _inner));
            // ISineEase is the only interface this class routes through, so the dictionary is left
            // empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }

        /// <summary>
        /// Compares native pointers, so two wrappers over one native SineEase are equal.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.SineEase x, global::Windows.UI.Xaml.Media.Animation.SineEase y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.SineEase x, global::Windows.UI.Xaml.Media.Animation.SineEase y) => !(x == y);
        public bool Equals(SineEase other) => this == other;
        public override bool Equals(object obj) => obj is SineEase that && this == that;
        /// <summary>
        /// Hashes the pointer used by ==, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }

        /// <summary>
        /// The only AsInternal overload here, so a tag for any other interface does not compile.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISineEase AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISineEase> _) => _default;
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// Answers COM queries by forwarding IIDs to the native object, apart from overridable ones
        /// and IInspectable.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These IIDs get NotHandled so the runtime answers them itself.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the IID.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the reference that the caller owns. The using block then
                    // releases the temporary reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Creates a new ISineEase wrapper on each read rather than reusing _default.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISineEase _ISineEase => (global::Windows.UI.Xaml.Media.Animation.ISineEase)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISineEase), _inner);
    }
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SlideNavigationTransitionInfo : global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr { get => _inner is null ? ((WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr; }
        private global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native SlideNavigationTransitionInfo and passes it to the internal
        /// constructor, which sets _inner first.
        /// </summary>
        public SlideNavigationTransitionInfo() : this((WinRT.IObjectReference)WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Registration reads ThisPtr and therefore depends on _inner, which the internal
            // constructor has already set.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the factory created in the static constructor for an interface of the caller's
        /// choice.
        /// </summary>
        public static unsafe I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public static global::Windows.UI.Xaml.DependencyProperty EffectProperty
        {
            // Reads the identifier from the statics object, which is created on first access.
            get => _ISlideNavigationTransitionInfoStatics2.Instance.EffectProperty;
        }

        public static SlideNavigationTransitionInfo FromAbi(nint thisPtr)
        {
            // Returns null for a zero pointer.
            if (thisPtr == default) return null;
            return WinRT.MarshalInspectable<SlideNavigationTransitionInfo>.FromAbi(thisPtr);
        }

        internal SlideNavigationTransitionInfo(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the default interface's IID and stores it as _inner.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo))));
            // The default view is built on the first read of _default, not here.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo>(() => (global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo), _inner));
            // Registers a lazy ISlideNavigationTransitionInfo2 view, which the Effect property
            // uses. It falls back to NativeObject when _inner is null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2), new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2>(() => (global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2), _inner != null ? _inner : ((WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Pointer-based equality in which null counts as zero, so a wrapper equals any other
        /// wrapper of the same native object.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo x, global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo x, global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo y) => !(x == y);
        public bool Equals(SlideNavigationTransitionInfo other) => this == other;
        public override bool Equals(object obj) => obj is SlideNavigationTransitionInfo that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }

        private global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo> _) => _default;
        /// <summary>
        /// Takes the ISlideNavigationTransitionInfo2 entry from _lazyInterfaces and forces its
        /// value.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2> _) => ((global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2)]).Value;
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionEffect Effect
        {
            // Effect uses the second interface, and its first use creates that view.
            get => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2>)).Effect;
            set => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2>)).Effect = value;
        }

        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable IIDs and IInspectable are left for the runtime to resolve.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are passed to the native object, and a non-negative result means success.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference through ppv. The temporary reference
                    // is released when the block exits.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static SlideNavigationTransitionInfo()
        {
            // Builds the factory for As<I> from the namespace and the full runtime class name.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.SlideNavigationTransitionInfo");
        }
        private global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo _ISlideNavigationTransitionInfo => (global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo), _inner);
        /// <summary>
        /// Creates a new view on every read, falling back to NativeObject when _inner is null.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2 _ISlideNavigationTransitionInfo2 => (global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2), _inner != null ? _inner : ((WinRT.IWinRTObject)this).NativeObject);
        unsafe internal partial class _ISlideNavigationTransitionInfoStatics2 : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the lazily created statics object to the statics interface on each read.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfoStatics2 Instance => (global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfoStatics2)(object)_instance.Value;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => false; }

            static _ISlideNavigationTransitionInfoStatics2()
            {
                // Prepares the lazy holder. Instance creates the statics object on its first read.
                _instance = new WinRT.WeakLazy<_ISlideNavigationTransitionInfoStatics2>();
            }
        }
    }
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SplineColorKeyFrame : global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer identity, available after the internal constructor has assigned _inner.
        /// </summary>
        private nint ThisPtr { get => _inner is null ? ((WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr; }
        private global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame _default => _defaultLazy.Value;
        /// <summary>
        /// Activation goes through the internal constructor before the registration calls in the
        /// body.
        /// </summary>
        public SplineColorKeyFrame() : this((WinRT.IObjectReference)WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.SplineColorKeyFrame>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Must follow the internal constructor, since ThisPtr depends on _inner.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static unsafe I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        public static global::Windows.UI.Xaml.DependencyProperty KeySplineProperty
        {
            // The KeySpline dependency-property identifier, taken from the shared statics object.
            get => _ISplineColorKeyFrameStatics.Instance.KeySplineProperty;
        }

        public static SplineColorKeyFrame FromAbi(nint thisPtr)
        {
            // A zero pointer gives null, and any other pointer gives the marshaled wrapper.
            if (thisPtr == default) return null;
            return WinRT.MarshalInspectable<SplineColorKeyFrame>.FromAbi(thisPtr);
        }

        internal SplineColorKeyFrame(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to ISplineColorKeyFrame, the interface that KeySpline uses.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame), _inner));
            // Only the default interface is used, so there are no lazy secondary views.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }

        /// <summary>
        /// Equality by native pointer, so null and a wrapper are equal only if that wrapper's
        /// pointer is zero.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.SplineColorKeyFrame x, global::Windows.UI.Xaml.Media.Animation.SplineColorKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.SplineColorKeyFrame x, global::Windows.UI.Xaml.Media.Animation.SplineColorKeyFrame y) => !(x == y);
        public bool Equals(SplineColorKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is SplineColorKeyFrame that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => true; }
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }

        /// <summary>
        /// Selects the default view by its tag type.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame> _) => _default;
        public global::Windows.UI.Xaml.Media.Animation.KeySpline KeySpline
        {
            // Goes straight to _default, which is created on the first get or set and reused
            // afterwards.
            get=> _default.KeySpline;
            set=> _default.KeySpline=value;
        }

        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are not forwarded and return NotHandled.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Forwards the IID to the native object, where a non-negative HRESULT means it is
            // supported.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The added reference belongs to the caller. The using block disposes the
                    // temporary reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static SplineColorKeyFrame()
        {
            // Creates the activation factory that As<I> relies on.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.SplineColorKeyFrame");
        }
        /// <summary>
        /// Builds a new ISplineColorKeyFrame wrapper on each read, unlike the cached _default.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame _ISplineColorKeyFrame => (global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrame), _inner);
        unsafe internal partial class _ISplineColorKeyFrameStatics : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the lazily created statics object to ISplineColorKeyFrameStatics.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrameStatics Instance => (global::Windows.UI.Xaml.Media.Animation.ISplineColorKeyFrameStatics)(object)_instance.Value;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject { get => false; }

            static _ISplineColorKeyFrameStatics()
            {
                // Sets up the lazy holder, and the first read of Instance creates the statics
                // object.
                _instance = new WinRT.WeakLazy<_ISplineColorKeyFrameStatics>();
            }
        }
    }
}
