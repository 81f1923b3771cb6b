/*
 * Projects native Windows Runtime animation classes into .NET wrappers that hold a reference to a
 * native object and forward their members to it. The sealed classes activate their native class
 * through an activation factory. An internal constructor then narrows that reference to the
 * class's default interface. The composable configuration class instead calls a factory that can
 * aggregate a derived .NET object. Property accessors go through a lazily built default-interface
 * wrapper, and dependency-property identifiers come from per-class statics helpers held in
 * WeakLazy holders. Equality, hashing and interface queries all work on the native pointer rather
 * than on the managed wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Windows.UI.Xaml.Media.Animation
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClass("_default")]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class BackEase : EasingFunctionBase, ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Runs once for the type before first use; it builds the factory keyed by the namespace
        /// and the full runtime class name, which As&lt;I&gt; later queries.
        /// </summary>
        static BackEase()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.BackEase");
        }

        /// <summary>
        /// Activates a new native instance as a plain IUnknown reference and passes it to the
        /// internal constructor, which narrows it to the default interface. That constructor runs
        /// before this body, so ThisPtr already reads from _inner here.
        /// </summary>
        public BackEase() : this((WinRT.IObjectReference)WinRT.ActivationFactory<BackEase>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Ties this wrapper to its native pointer in the COM wrappers support layer, then
            // initializes the helper for _inner with false; the pointer must exist first, which is
            // why this comes after the chained constructor.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Wraps an existing native reference, either freshly activated or received through
        /// FromAbi; the base is given the DerivedComposed marker rather than a native reference.
        /// </summary>
        internal BackEase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID computed from the helper type of IBackEase, so every
            // later call through _inner or _default addresses that interface.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IBackEase))));
            // The typed wrapper is built only on first member access; it wraps _inner as an object
            // exposing IBackEase, and the cast goes through object because the interface is
            // reached by dynamic casting.
            _defaultLazy = new Lazy<IBackEase>(() => (IBackEase)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBackEase), _inner));
            // Each new wrapper starts with an empty Type-keyed interface cache.
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Native pointer used by equality and hashing; it reads _inner when set and otherwise the
        /// IWinRTObject native-object view.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IBackEase _default => _defaultLazy.Value;

        /// <summary>
        /// Read from the shared statics helper on every access; no identifier is stored on this
        /// class.
        /// </summary>
        public static DependencyProperty AmplitudeProperty => _IBackEaseStatics.Instance.AmplitudeProperty;

        /// <summary>
        /// Both accessors call the native object through the default interface with no managed
        /// caching, so a value changed natively is seen on the next read.
        /// </summary>
        public double Amplitude
        {
            get => _default.Amplitude;
            set => _default.Amplitude = value;
        }

        /// <summary>
        /// Reports true for every instance, whereas the statics helper reports false and the
        /// composable configuration class reports true only for its exact type.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returns the activation factory cast to the requested interface I, giving direct access
        /// to interfaces the factory implements.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Turns a raw ABI pointer into a BackEase wrapper; a zero pointer yields null instead of
        /// reaching the marshaler.
        /// </summary>
        public static BackEase FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<BackEase>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares native identity, not wrapper identity. A null operand maps to IntPtr.Zero, so
        /// two nulls are equal, null never equals a live wrapper, and two wrappers over one pointer
        /// are equal. The object casts keep the null checks from recursing into this operator.
        /// </summary>
        public static bool operator ==(BackEase x, BackEase y)
        {
            IntPtr left = (object)x != null ? x.ThisPtr : IntPtr.Zero;
            IntPtr right = (object)y != null ? y.ThisPtr : IntPtr.Zero;
            return left == right;
        }

        public static bool operator !=(BackEase x, BackEase y) => !(x == y);

        public bool Equals(BackEase other) => this == other;

        /// <summary>
        /// Goes through the operator, so any argument that is not a BackEase, including null, gives
        /// false.
        /// </summary>
        public override bool Equals(object obj) => obj is BackEase other && this == other;

        /// <summary>
        /// Hashes the same pointer the operator compares, so wrappers that are equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returns the default-interface wrapper; the tag parameter only selects this overload and
        /// carries no data.
        /// </summary>
        private IBackEase AsInternal(InterfaceTag<IBackEase> tag) => _default;

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Answers interface queries on this wrapper by forwarding them to the native object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are reported unhandled, leaving them to the
            // runtime's default handling instead of the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object does not provide iid, so the
            // query is reported unhandled with ppv still zero.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // ppv is taken from GetRef while objRef is still alive; objRef is disposed when the
            // block ends.
            using (objRef)
            {
                ppv = ((WinRT.IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        internal partial class _IBackEaseStatics : WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Only the WeakLazy holder is created here; Instance obtains the helper from it on
            /// demand.
            /// </summary>
            static _IBackEaseStatics()
            {
                _instance = new WinRT.WeakLazy<_IBackEaseStatics>();
            }

            /// <summary>
            /// The helper is cast through object to the statics interface, which it reaches through
            /// IDynamicInterfaceCastable rather than by declaring it.
            /// </summary>
            internal static IBackEaseStatics Instance => (IBackEaseStatics)(object)_instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// Reports false, unlike the BackEase wrapper itself.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }

    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClass("_default")]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 458752u)]
    [SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class BasicConnectedAnimationConfiguration : ConnectedAnimationConfiguration, ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a native instance through the composable factory instead of plain activation, so
        /// subclasses can take part in the native object.
        /// </summary>
        public BasicConnectedAnimationConfiguration() : base(WinRT.DerivedComposed.Instance)
        {
            // An instance of any subclass counts as aggregated. In that case the wrapper passes
            // itself as the outer object; for this exact class it passes null.
            bool isAggregated = GetType() != typeof(BasicConnectedAnimationConfiguration);
            object baseInspectable = isAggregated ? this : null;
            // Yields the new instance pointer plus an inner pointer, and this constructor must
            // release innerPtr on every path.
            IntPtr instancePtr = _IBasicConnectedAnimationConfigurationFactory.Instance.CreateInstance(baseInspectable, out IntPtr innerPtr);
            try
            {
                // Init chooses from isAggregated which reference becomes _inner. The
                // default-interface wrapper and the cache are set only if Init returns normally.
                WinRT.ComWrappersHelper.Init(isAggregated, this, instancePtr, innerPtr, out _inner);
                _defaultLazy = new Lazy<IBasicConnectedAnimationConfiguration>(() => (IBasicConnectedAnimationConfiguration)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBasicConnectedAnimationConfiguration), _inner));
                _lazyInterfaces = new Dictionary<Type, object>();
            }
            finally
            {
                // Runs even when Init throws, so the reference held in innerPtr from
                // CreateInstance is released either way.
                Marshal.Release(innerPtr);
            }
        }

        /// <summary>
        /// Wraps an existing native reference; being protected internal, it is reachable from
        /// subclasses and from FromAbi-style marshaling within the assembly.
        /// </summary>
        protected internal BasicConnectedAnimationConfiguration(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IBasicConnectedAnimationConfiguration))));
            _defaultLazy = new Lazy<IBasicConnectedAnimationConfiguration>(() => (IBasicConnectedAnimationConfiguration)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBasicConnectedAnimationConfiguration), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Used by subclasses that pass their own DerivedComposed marker. _inner is not set here,
        /// and the default wrapper is bound to whatever NativeObject returns at first use, not at
        /// construction.
        /// </summary>
        protected BasicConnectedAnimationConfiguration(WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // Wraps the native object as a general IInspectable rather than a single-interface
            // object, then casts it to the default interface.
            _defaultLazy = new Lazy<IBasicConnectedAnimationConfiguration>(() => (IBasicConnectedAnimationConfiguration)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IBasicConnectedAnimationConfiguration _default => _defaultLazy.Value;

        /// <summary>
        /// True only when the runtime type is exactly this class; any subclass instance reports
        /// false.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(BasicConnectedAnimationConfiguration);

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// A zero pointer gives null; otherwise the marshaler produces or finds the wrapper.
        /// </summary>
        public static BasicConnectedAnimationConfiguration FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<BasicConnectedAnimationConfiguration>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Same native-pointer comparison as the other wrappers: two nulls are equal, and two
        /// wrappers over one native object are equal.
        /// </summary>
        public static bool operator ==(BasicConnectedAnimationConfiguration x, BasicConnectedAnimationConfiguration y)
        {
            IntPtr left = (object)x != null ? x.ThisPtr : IntPtr.Zero;
            IntPtr right = (object)y != null ? y.ThisPtr : IntPtr.Zero;
            return left == right;
        }

        public static bool operator !=(BasicConnectedAnimationConfiguration x, BasicConnectedAnimationConfiguration y) => !(x == y);

        public bool Equals(BasicConnectedAnimationConfiguration other) => this == other;

        public override bool Equals(object obj) => obj is BasicConnectedAnimationConfiguration other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        private IBasicConnectedAnimationConfiguration AsInternal(InterfaceTag<IBasicConnectedAnimationConfiguration> tag) => _default;

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Same forwarding of interface queries to the native object, with overridable interfaces
        /// and IInspectable left unhandled.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = ((WinRT.IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        internal partial class _IBasicConnectedAnimationConfigurationFactory : WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Only the WeakLazy holder is created here; the factory helper is obtained from it
            /// through Instance.
            /// </summary>
            static _IBasicConnectedAnimationConfigurationFactory()
            {
                _instance = new WinRT.WeakLazy<_IBasicConnectedAnimationConfigurationFactory>();
            }

            /// <summary>
            /// Raw pointer of the factory reference held in _obj.
            /// </summary>
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Unlike the statics helpers, this returns the helper type itself, whose
            /// CreateInstance the public constructor calls.
            /// </summary>
            internal static _IBasicConnectedAnimationConfigurationFactory Instance => _instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }

    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClass("_default")]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [Windows.UI.Xaml.Markup.ContentProperty(Name = "Storyboard")]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class BeginStoryboard : TriggerAction, ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds the activation factory from the namespace and full class name, as for the ease
        /// classes.
        /// </summary>
        static BeginStoryboard()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.BeginStoryboard");
        }

        /// <summary>
        /// Activates a native BeginStoryboard, narrows it in the internal constructor, then
        /// registers and initializes the wrapper in that order.
        /// </summary>
        public BeginStoryboard() : this((WinRT.IObjectReference)WinRT.ActivationFactory<BeginStoryboard>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        internal BeginStoryboard(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IBeginStoryboard))));
            _defaultLazy = new Lazy<IBeginStoryboard>(() => (IBeginStoryboard)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBeginStoryboard), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IBeginStoryboard _default => _defaultLazy.Value;

        /// <summary>
        /// Looked up through the statics helper on each access.
        /// </summary>
        public static DependencyProperty StoryboardProperty => _IBeginStoryboardStatics.Instance.StoryboardProperty;

        /// <summary>
        /// The class attribute names this as the content property, so markup content is assigned
        /// here, and each access goes to the native object.
        /// </summary>
        public Storyboard Storyboard
        {
            get => _default.Storyboard;
            set => _default.Storyboard = value;
        }

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        public static I As<I>() => _factory.AsInterface<I>();

        public static BeginStoryboard FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<BeginStoryboard>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Identity is the native pointer, with null mapped to zero, as in the other wrappers.
        /// </summary>
        public static bool operator ==(BeginStoryboard x, BeginStoryboard y)
        {
            IntPtr left = (object)x != null ? x.ThisPtr : IntPtr.Zero;
            IntPtr right = (object)y != null ? y.ThisPtr : IntPtr.Zero;
            return left == right;
        }

        public static bool operator !=(BeginStoryboard x, BeginStoryboard y) => !(x == y);

        public bool Equals(BeginStoryboard other) => this == other;

        public override bool Equals(object obj) => obj is BeginStoryboard other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        private IBeginStoryboard AsInternal(InterfaceTag<IBeginStoryboard> tag) => _default;

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Queries other than overridable interfaces and IInspectable go to the native object; a
        /// failing HRESULT leaves ppv zero.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = ((WinRT.IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        internal partial class _IBeginStoryboardStatics : WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            static _IBeginStoryboardStatics()
            {
                _instance = new WinRT.WeakLazy<_IBeginStoryboardStatics>();
            }

            /// <summary>
            /// Cast through object to IBeginStoryboardStatics, reached dynamically rather than by
            /// declaration.
            /// </summary>
            internal static IBeginStoryboardStatics Instance => (IBeginStoryboardStatics)(object)_instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }

    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClass("_default")]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class BounceEase : EasingFunctionBase, ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        static BounceEase()
        {
            // Factory keyed by the BounceEase runtime class name, used by As<I>.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.BounceEase");
        }

        public BounceEase() : this((WinRT.IObjectReference)WinRT.ActivationFactory<BounceEase>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        internal BounceEase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IBounceEase))));
            _defaultLazy = new Lazy<IBounceEase>(() => (IBounceEase)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBounceEase), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IBounceEase _default => _defaultLazy.Value;

        /// <summary>
        /// Both identifiers are read from the statics helper on each access; nothing is cached
        /// here.
        /// </summary>
        public static DependencyProperty BouncesProperty => _IBounceEaseStatics.Instance.BouncesProperty;

        public static DependencyProperty BouncinessProperty => _IBounceEaseStatics.Instance.BouncinessProperty;

        /// <summary>
        /// No validation happens here; any int reaches the native setter unchanged, and the getter
        /// reads back what the native object holds.
        /// </summary>
        public int Bounces
        {
            get => _default.Bounces;
            set => _default.Bounces = value;
        }

        /// <summary>
        /// Forwards directly to the native Bounciness value with no checks or caching.
        /// </summary>
        public double Bounciness
        {
            get => _default.Bounciness;
            set => _default.Bounciness = value;
        }

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        public static I As<I>() => _factory.AsInterface<I>();

        public static BounceEase FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            // Reached only for a non-zero pointer; zero returned null above.
            return WinRT.MarshalInspectable<BounceEase>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wrappers compare equal exactly when they share a native pointer, or when both are null.
        /// </summary>
        public static bool operator ==(BounceEase x, BounceEase y)
        {
            IntPtr left = (object)x != null ? x.ThisPtr : IntPtr.Zero;
            IntPtr right = (object)y != null ? y.ThisPtr : IntPtr.Zero;
            return left == right;
        }

        public static bool operator !=(BounceEase x, BounceEase y) => !(x == y);

        public bool Equals(BounceEase other) => this == other;

        public override bool Equals(object obj) => obj is BounceEase other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        private IBounceEase AsInternal(InterfaceTag<IBounceEase> tag) => _default;

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = ((WinRT.IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        internal partial class _IBounceEaseStatics : WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            static _IBounceEaseStatics()
            {
                _instance = new WinRT.WeakLazy<_IBounceEaseStatics>();
            }

            /// <summary>
            /// Cast through object to IBounceEaseStatics, which the helper reaches dynamically.
            /// </summary>
            internal static IBounceEaseStatics Instance => (IBounceEaseStatics)(object)_instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;

            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }

    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClass("_default")]
    [WinRT.ObjectReferenceWrapper("_inner")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class CircleEase : EasingFunctionBase, ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Adds no properties of its own; the wrapper supplies activation, identity and interface
        /// forwarding for the native CircleEase.
        /// </summary>
        public CircleEase() : this((WinRT.IObjectReference)WinRT.ActivationFactory<CircleEase>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        internal CircleEase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the reference to the ICircleEase default interface before anything else uses
            // _inner.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(ICircleEase))));
            _defaultLazy = new Lazy<ICircleEase>(() => (ICircleEase)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ICircleEase), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private ICircleEase _default => _defaultLazy.Value;

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// A zero pointer gives null; any other pointer goes to the marshaler.
        /// </summary>
        public static CircleEase FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return WinRT.MarshalInspectable<CircleEase>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Equality rests on the native pointer alone, with null treated as zero.
        /// </summary>
        public static bool operator ==(CircleEase x, CircleEase y)
        {
            IntPtr left = (object)x != null ? x.ThisPtr : IntPtr.Zero;
            IntPtr right = (object)y != null ? y.ThisPtr : IntPtr.Zero;
            return left == right;
        }

        public static bool operator !=(CircleEase x, CircleEase y) => !(x == y);

        public bool Equals(CircleEase other) => this == other;

        public override bool Equals(object obj) => obj is CircleEase other && this == other;

        /// <summary>
        /// Uses the same pointer as the equality operator, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        private ICircleEase AsInternal(InterfaceTag<ICircleEase> tag) => _default;

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Forwards interface queries to the native CircleEase, except overridable interfaces and
        /// IInspectable, which stay unhandled.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = ((WinRT.IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
