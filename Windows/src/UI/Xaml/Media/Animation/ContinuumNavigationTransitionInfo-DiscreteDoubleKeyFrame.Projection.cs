/*
 * Wraps five native Windows.UI.Xaml.Media.Animation runtime classes as managed objects:
 * ContinuumNavigationTransitionInfo, CubicEase, DirectConnectedAnimationConfiguration,
 * DiscreteColorKeyFrame and DiscreteDoubleKeyFrame. Each wrapper holds a native object reference
 * in _inner. It reaches that object's default interface through _default, which is built lazily
 * from _inner on first use, so _inner has to be assigned before _default is read. Instance members
 * forward through _default, and static members forward through a nested statics or factory object.
 * Equality and hashing compare the raw native pointer, and ICustomQueryInterface answers interface
 * queries by asking the wrapped native object.
 */
using WinRT;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Windows.Foundation.Collections;

#nullable enable
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class ContinuumNavigationTransitionInfo : 
        global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo,
        ICustomQueryInterface,
        IWinRTObject,
        IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer of the wrapped object, read from _inner when it is set and otherwise
        /// from the IWinRTObject native object. Equality, hashing and the registration in the
        /// public constructor all key on this value.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// The first read evaluates the Lazy built in the objRef constructor, so that constructor
        /// must have run; later reads reuse the same wrapper.
        /// </summary>
        private IContinuumNavigationTransitionInfo _default => _defaultLazy.Value;


        /// <summary>
        /// Creates a new instance of the projected class.
        /// </summary>
        public ContinuumNavigationTransitionInfo() : this(global::WinRT.ActivationFactory<ContinuumNavigationTransitionInfo >.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // The chained objRef constructor has already assigned _inner from the freshly
            // activated instance, so ThisPtr is valid here and this managed wrapper is registered
            // against that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            // Called after registration, with the _inner that the chained constructor set.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the class's static activation factory, created in the static constructor, for
        /// interface I. It does not query any instance.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Does a native type check to `MarshalInspectable&lt;ContinuumNavigationTransitionInfo &gt;.FromAbi(thisPtr)` for the passed `thisPtr`.
        /// </summary>
        /// <param name="thisPtr">The native pointer to test</param>
        /// <returns>A projected `ContinuumNavigationTransitionInfo` if the type is implemented by the runtime.</returns>
        public static new global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo FromAbi(nint thisPtr)
        {
            // A zero pointer gives null without calling the marshaller. For example,
            // FromAbi(IntPtr.Zero) returns null.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return default;
            }
            // A nonzero pointer is handed to MarshalInspectable, which resolves it to a projected
            // ContinuumNavigationTransitionInfo.
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an RCW type deduced from the outer object.
        /// </summary>
        /// <param name="objRef">The object to base the RCW on.</param>
        /// <remarks>
        /// This constructor is used to create types representing base classes or other interfaces that are
        /// part of the same logical object and initialize its ThisPtr.  This should not be used by consuming
        /// code in normal usage.
        /// </remarks>
        internal ContinuumNavigationTransitionInfo(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows the incoming reference to the IID of the default interface's helper type, so
            // _inner always points at that interface and not at whatever interface objRef held.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IContinuumNavigationTransitionInfo).GetHelperType()));
            // The lambda captures _inner, which is assigned on the line above. The
            // SingleInterfaceOptimizedObject is only built when _default is first read.
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.Animation.IContinuumNavigationTransitionInfo>(() => (global::Windows.UI.Xaml.Media.Animation.IContinuumNavigationTransitionInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IContinuumNavigationTransitionInfo), _inner));
            // Each instance starts with its own empty interface cache.
            _lazyInterfaces = new();
        }

        /// <summary>
        /// Compares native pointers, with null standing in as a zero pointer. Two nulls are equal,
        /// null against a live wrapper is unequal, and two wrappers around the same native pointer
        /// are equal even when they are different managed objects.
        /// </summary>
        public static bool operator ==(ContinuumNavigationTransitionInfo x, ContinuumNavigationTransitionInfo y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ContinuumNavigationTransitionInfo x, ContinuumNavigationTransitionInfo y) => !(x == y);
        public bool Equals(ContinuumNavigationTransitionInfo other) => this == other;
        public override bool Equals(object obj) => obj is ContinuumNavigationTransitionInfo that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers get equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true because this sealed type's native object is the wrapped object itself.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner, which is what ThisPtr falls back to and what GetInterface queries.
        /// </summary>
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// When asked for the default interface by tag, returns the lazily built _default.
        /// </summary>
        private IContinuumNavigationTransitionInfo AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IContinuumNavigationTransitionInfo> _) => _default;

        /// <summary>
        /// Both get and set cross to the native object through _default on every access, so no
        /// value is cached in the wrapper.
        /// </summary>
        public global::Windows.UI.Xaml.UIElement ExitElement
        {
            get => _default.ExitElement;
            set => _default.ExitElement = value;
        }

        /// <summary>
        /// Runs once before first use of the type. It builds the activation factory from the
        /// namespace and full runtime class name, which As&lt;I&gt; then queries.
        /// </summary>
        static ContinuumNavigationTransitionInfo()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo");
        }

        /// <summary>
        /// Adds no overridable interfaces of its own, so the answer comes entirely from the base
        /// class.
        /// </summary>
        protected override bool IsOverridableInterface(in Guid iid) =>
            false || base.IsOverridableInterface(iid);
        /// <summary>
        /// Custom query path for interface requests on this wrapper. IInspectable and any
        /// overridable IID return NotHandled so default handling applies, and any other IID is
        /// asked of the native object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // GetRef takes its own reference before objRef is disposed, so the pointer written
                // to ppv stays valid and belongs to the caller.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object does not support the IID; ppv stays zero from the
            // first line.
            return CustomQueryInterfaceResult.NotHandled;
        }


        internal partial class _IContinuumNavigationTransitionInfoStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the weak-lazy statics object to the statics interface. This cast depends on
            /// the class implementing IDynamicInterfaceCastable, and every static helper below goes
            /// through it.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IContinuumNavigationTransitionInfoStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IContinuumNavigationTransitionInfoStatics)(object)_instance.Value;
            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// False: the statics object is never unwrapped as the native instance behind a
            /// projected value.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IContinuumNavigationTransitionInfoStatics()
            {
                // The WeakLazy is set up once, in the static constructor, before Instance can be
                // read.
                _instance = new global::WinRT.WeakLazy<_IContinuumNavigationTransitionInfoStatics>();
            }
        }
        /// <summary>
        /// Reads the attached IsEntranceElement value for the given element from the native
        /// statics. The element is passed through as is.
        /// </summary>
        public static bool GetIsEntranceElement(global::Windows.UI.Xaml.UIElement element)
        {
            return _IContinuumNavigationTransitionInfoStatics.Instance.GetIsEntranceElement(element);
        }
        /// <summary>
        /// Writes the attached IsEntranceElement value on the given element through the native
        /// statics.
        /// </summary>
        public static void SetIsEntranceElement(global::Windows.UI.Xaml.UIElement element, bool value)
        {
            _IContinuumNavigationTransitionInfoStatics.Instance.SetIsEntranceElement(element, value);
        }
        /// <summary>
        /// Reads the attached IsExitElement value for the given element from the native statics.
        /// </summary>
        public static bool GetIsExitElement(global::Windows.UI.Xaml.UIElement element)
        {
            return _IContinuumNavigationTransitionInfoStatics.Instance.GetIsExitElement(element);
        }
        /// <summary>
        /// Writes the attached IsExitElement value on the given element through the native statics.
        /// </summary>
        public static void SetIsExitElement(global::Windows.UI.Xaml.UIElement element, bool value)
        {
            _IContinuumNavigationTransitionInfoStatics.Instance.SetIsExitElement(element, value);
        }
        /// <summary>
        /// Unlike the other attached values, this one is read from a ListViewBase rather than from
        /// any UIElement.
        /// </summary>
        public static bool GetExitElementContainer(global::Windows.UI.Xaml.Controls.ListViewBase element)
        {
            return _IContinuumNavigationTransitionInfoStatics.Instance.GetExitElementContainer(element);
        }
        /// <summary>
        /// Writes the ExitElementContainer flag, which also applies only to a ListViewBase.
        /// </summary>
        public static void SetExitElementContainer(global::Windows.UI.Xaml.Controls.ListViewBase element, bool value)
        {
            _IContinuumNavigationTransitionInfoStatics.Instance.SetExitElementContainer(element, value);
        }
        /// <summary>
        /// Each get fetches the property identifier from the native statics again; nothing is
        /// cached in the wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ExitElementContainerProperty
        {
            get
            {
                return _IContinuumNavigationTransitionInfoStatics.Instance.ExitElementContainerProperty;
            }
        }
        /// <summary>
        /// Identifier for the ExitElement property, fetched from the native statics on each read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ExitElementProperty
        {
            get
            {
                return _IContinuumNavigationTransitionInfoStatics.Instance.ExitElementProperty;
            }
        }
        /// <summary>
        /// Identifier for the IsEntranceElement attached property, fetched from the native statics
        /// on each read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty IsEntranceElementProperty
        {
            get
            {
                return _IContinuumNavigationTransitionInfoStatics.Instance.IsEntranceElementProperty;
            }
        }
        /// <summary>
        /// Identifier for the IsExitElement attached property, fetched from the native statics on
        /// each read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty IsExitElementProperty
        {
            get
            {
                return _IContinuumNavigationTransitionInfoStatics.Instance.IsExitElementProperty;
            }
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class CubicEase : 
        global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase,
        ICustomQueryInterface,
        IWinRTObject,
        IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same pointer lookup as the first class: _inner first, then the IWinRTObject native
        /// object.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Lazily wraps _inner as ICubicEase. The Lazy is set in the objRef constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ICubicEase _default => _defaultLazy.Value;


        /// <summary>
        /// Creates a new instance of the projected class.
        /// </summary>
        public CubicEase() : this(global::WinRT.ActivationFactory<CubicEase >.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // As in the first class, the chained constructor has set _inner before this
            // registration reads ThisPtr.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Does a native type check to `MarshalInspectable&lt;CubicEase&gt;.FromAbi(thisPtr)` for the passed `thisPtr`.
        /// </summary>
        /// <param name="thisPtr">The native pointer to test</param>
        /// <returns>A projected `CubicEase` if the type is implemented by the runtime.</returns>
        public static new global::Windows.UI.Xaml.Media.Animation.CubicEase FromAbi(nint thisPtr)
        {
            // A zero pointer yields null; any other pointer is resolved by MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.CubicEase>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an RCW type deduced from the outer object.
        /// </summary>
        /// <param name="objRef">The object to base the RCW on.</param>
        /// <remarks>
        /// This constructor is used to create types representing base classes or other interfaces that are
        /// part of the same logical object and initialize its ThisPtr.  This should not be used by consuming
        /// code in normal usage.
        /// </remarks>
        internal CubicEase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the ICubicEase helper IID before anything else uses _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.ICubicEase).GetHelperType()));
            // Deferred, so the wrapper over _inner is built only when _default is first needed.
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.Animation.ICubicEase>(() => (global::Windows.UI.Xaml.Media.Animation.ICubicEase)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ICubicEase), _inner));
            _lazyInterfaces = new();
        }

        /// <summary>
        /// Pointer equality, with null treated as zero, same as the other classes here.
        /// </summary>
        public static bool operator ==(CubicEase x, CubicEase y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(CubicEase x, CubicEase y) => !(x == y);
        public bool Equals(CubicEase other) => this == other;
        public override bool Equals(object obj) => obj is CubicEase that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True for this sealed type, whose native object is the wrapped instance.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returns _default when the ICubicEase tag is requested.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ICubicEase AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ICubicEase> _) => _default;

        /// <summary>
        /// Contributes no overridable interfaces beyond the base class.
        /// </summary>
        protected override bool IsOverridableInterface(in Guid iid) =>
            false || base.IsOverridableInterface(iid);
        /// <summary>
        /// IInspectable and overridable IIDs are left to default handling. Other IIDs are queried
        /// on _inner, and the returned pointer carries its own reference.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // No native support for the IID, so ppv stays zero.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.17763.0")]
    public partial class DirectConnectedAnimationConfiguration : 
        global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationConfiguration,
        ICustomQueryInterface,
        IWinRTObject,
        IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer lookup as in the sealed classes. For a managed subclass, _inner is assigned by
        /// ComWrappersHelper.Init in the public constructor.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Lazily built. Which Lazy is used depends on the constructor that ran: the public and
        /// objRef constructors wrap _inner, and the DerivedComposed one wraps the native object as
        /// IInspectable.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration _default => _defaultLazy.Value;


        /// <summary>
        /// Creates a new instance of the projected class.
        /// </summary>
        public DirectConnectedAnimationConfiguration() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only when a managed subclass is being constructed. For example, for a class
            // MyConfig deriving from this one, GetType() is MyConfig, so hasComposed is true and
            // this is passed as the outer object.
            bool hasComposed = GetType() != typeof(global::Windows.UI.Xaml.Media.Animation.DirectConnectedAnimationConfiguration);
            // Without a subclass, null is passed and the native factory creates an ordinary
            // instance.
            object baseInspectable = hasComposed ? this : default;
            // Creates the native instance through the factory. When composing, the factory also
            // returns an inner pointer in _baseInspectable.
            var __params = _IDirectConnectedAnimationConfigurationFactory.Instance.CreateInstance(/* inspectable */baseInspectable, out var _baseInspectable);
            try
            {
                // Assigns _inner from the created instance, using the composition flag and the
                // inner pointer. The Lazy on the next line captures _inner, so this must come
                // first.
                global::WinRT.ComWrappersHelper.Init(hasComposed, this, __params, _baseInspectable, out _inner);
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration>(() => (global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration), _inner));
                _lazyInterfaces = new();
            }
            finally
            {
                // Releases the reference that CreateInstance returned in _baseInspectable. Being
                // in finally, this also happens when Init or the field setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(_baseInspectable);
            }
        }

        /// <summary>
        /// Does a native type check to `MarshalInspectable&lt;DirectConnectedAnimationConfiguration&gt;.FromAbi(thisPtr)` for the passed `thisPtr`.
        /// </summary>
        /// <param name="thisPtr">The native pointer to test</param>
        /// <returns>A projected `DirectConnectedAnimationConfiguration` if the type is implemented by the runtime.</returns>
        public static new global::Windows.UI.Xaml.Media.Animation.DirectConnectedAnimationConfiguration FromAbi(nint thisPtr)
        {
            // A zero pointer gives null; otherwise MarshalInspectable resolves the pointer.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.DirectConnectedAnimationConfiguration>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Protected internal, unlike the sealed classes, so subclasses can also wrap an existing
        /// reference. It narrows objRef to the default interface IID before building _default.
        /// </summary>
        protected internal DirectConnectedAnimationConfiguration(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration).GetHelperType()));
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration>(() => (global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration), _inner));
            _lazyInterfaces = new();
        }

        /// <summary>
        /// Pointer equality, with null as zero, as in the other classes.
        /// </summary>
        public static bool operator ==(DirectConnectedAnimationConfiguration x, DirectConnectedAnimationConfiguration y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(DirectConnectedAnimationConfiguration x, DirectConnectedAnimationConfiguration y) => !(x == y);
        public bool Equals(DirectConnectedAnimationConfiguration other) => this == other;
        public override bool Equals(object obj) => obj is DirectConnectedAnimationConfiguration that && this == that;
        /// <summary>
        /// Hash of the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Used when a further derived projected class builds this base. It does not assign _inner
        /// itself. The Lazy reads the native object only when _default is first used, so whatever
        /// sets _inner later is seen then.
        /// </summary>
        protected DirectConnectedAnimationConfiguration(WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration>(() => (global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration)(object)new global::WinRT.IInspectable(((IWinRTObject)this).NativeObject));
            _lazyInterfaces = new ();
        }

        /// <summary>
        /// True only when the object is exactly this type. A managed subclass instance reports
        /// false because it is composed with its native part, not a plain wrapper.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Windows.UI.Xaml.Media.Animation.DirectConnectedAnimationConfiguration);
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returns _default for the IDirectConnectedAnimationConfiguration tag, whichever Lazy the
        /// constructor set.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IDirectConnectedAnimationConfiguration> _) => _default;

        /// <summary>
        /// No overridable interfaces beyond the base class's own answer.
        /// </summary>
        protected override bool IsOverridableInterface(in Guid iid) =>
            false || base.IsOverridableInterface(iid);
        /// <summary>
        /// Same query path as the sealed classes. Here the base override decides which IIDs are
        /// left unhandled for a composed subclass.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // Unsupported IID: NotHandled with ppv left zero.
            return CustomQueryInterfaceResult.NotHandled;
        }

        internal partial class _IDirectConnectedAnimationConfigurationFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of the factory's native object reference.
            /// </summary>
            private      nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Shared factory used by the public constructor's CreateInstance call, held through
            /// the WeakLazy set in the static constructor.
            /// </summary>
            internal static _IDirectConnectedAnimationConfigurationFactory Instance => _instance.Value;
            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// The factory is never unwrapped as a projected instance.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IDirectConnectedAnimationConfigurationFactory()
            {
                // Set once, before Instance can be read.
                _instance = new global::WinRT.WeakLazy<_IDirectConnectedAnimationConfigurationFactory>();
            }
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class DiscreteColorKeyFrame : 
        global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame,
        ICustomQueryInterface,
        IWinRTObject,
        IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer lookup: _inner when set, otherwise the IWinRTObject native object.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Lazily wraps _inner as IDiscreteColorKeyFrame on first use.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDiscreteColorKeyFrame _default => _defaultLazy.Value;


        /// <summary>
        /// Creates a new instance of the projected class.
        /// </summary>
        public DiscreteColorKeyFrame() : this(global::WinRT.ActivationFactory<DiscreteColorKeyFrame >.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // _inner was set by the chained objRef constructor, so ThisPtr is valid for
            // registration.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Does a native type check to `MarshalInspectable&lt;DiscreteColorKeyFrame&gt;.FromAbi(thisPtr)` for the passed `thisPtr`.
        /// </summary>
        /// <param name="thisPtr">The native pointer to test</param>
        /// <returns>A projected `DiscreteColorKeyFrame` if the type is implemented by the runtime.</returns>
        public static new global::Windows.UI.Xaml.Media.Animation.DiscreteColorKeyFrame FromAbi(nint thisPtr)
        {
            // Zero gives null; a nonzero pointer goes to MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.DiscreteColorKeyFrame>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an RCW type deduced from the outer object.
        /// </summary>
        /// <param name="objRef">The object to base the RCW on.</param>
        /// <remarks>
        /// This constructor is used to create types representing base classes or other interfaces that are
        /// part of the same logical object and initialize its ThisPtr.  This should not be used by consuming
        /// code in normal usage.
        /// </remarks>
        internal DiscreteColorKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IDiscreteColorKeyFrame helper IID, so later calls use that
            // interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IDiscreteColorKeyFrame).GetHelperType()));
            // Deferred until _default is first read, and captures the _inner just assigned.
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.Animation.IDiscreteColorKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.IDiscreteColorKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDiscreteColorKeyFrame), _inner));
            _lazyInterfaces = new();
        }

        /// <summary>
        /// Equal when both native pointers match; null counts as zero.
        /// </summary>
        public static bool operator ==(DiscreteColorKeyFrame x, DiscreteColorKeyFrame y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(DiscreteColorKeyFrame x, DiscreteColorKeyFrame y) => !(x == y);
        public bool Equals(DiscreteColorKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is DiscreteColorKeyFrame that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True, since this sealed type wraps its native object directly.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returns _default for the IDiscreteColorKeyFrame tag.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDiscreteColorKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IDiscreteColorKeyFrame> _) => _default;

        /// <summary>
        /// Defers wholly to the base class's overridable interface set.
        /// </summary>
        protected override bool IsOverridableInterface(in Guid iid) =>
            false || base.IsOverridableInterface(iid);
        /// <summary>
        /// IInspectable and overridable IIDs fall through to default handling. Others are queried
        /// on _inner, and the pointer returned carries its own reference.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object lacks the IID, so ppv stays zero.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class DiscreteDoubleKeyFrame : 
        global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame,
        ICustomQueryInterface,
        IWinRTObject,
        IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer lookup: _inner when set, otherwise the IWinRTObject native object.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Lazily wraps _inner as IDiscreteDoubleKeyFrame on first use.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDiscreteDoubleKeyFrame _default => _defaultLazy.Value;


        /// <summary>
        /// Creates a new instance of the projected class.
        /// </summary>
        public DiscreteDoubleKeyFrame() : this(global::WinRT.ActivationFactory<DiscreteDoubleKeyFrame >.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // The chained constructor has set _inner, so this registration reads a valid ThisPtr.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Does a native type check to `MarshalInspectable&lt;DiscreteDoubleKeyFrame&gt;.FromAbi(thisPtr)` for the passed `thisPtr`.
        /// </summary>
        /// <param name="thisPtr">The native pointer to test</param>
        /// <returns>A projected `DiscreteDoubleKeyFrame` if the type is implemented by the runtime.</returns>
        public static new global::Windows.UI.Xaml.Media.Animation.DiscreteDoubleKeyFrame FromAbi(nint thisPtr)
        {
            // Zero gives null; a nonzero pointer goes to MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.DiscreteDoubleKeyFrame>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Creates an RCW type deduced from the outer object.
        /// </summary>
        /// <param name="objRef">The object to base the RCW on.</param>
        /// <remarks>
        /// This constructor is used to create types representing base classes or other interfaces that are
        /// part of the same logical object and initialize its ThisPtr.  This should not be used by consuming
        /// code in normal usage.
        /// </remarks>
        internal DiscreteDoubleKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IDiscreteDoubleKeyFrame helper IID before _default can use it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IDiscreteDoubleKeyFrame).GetHelperType()));
            // The wrapper is built on first read of _default, from the _inner assigned above.
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.Animation.IDiscreteDoubleKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.IDiscreteDoubleKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDiscreteDoubleKeyFrame), _inner));
            _lazyInterfaces = new();
        }

        /// <summary>
        /// Compares native pointers with null as zero, so wrappers around the same native object
        /// are equal.
        /// </summary>
        public static bool operator ==(DiscreteDoubleKeyFrame x, DiscreteDoubleKeyFrame y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(DiscreteDoubleKeyFrame x, DiscreteDoubleKeyFrame y) => !(x == y);
        public bool Equals(DiscreteDoubleKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is DiscreteDoubleKeyFrame that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True, as this sealed type's native object is the wrapped instance.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returns _default for the IDiscreteDoubleKeyFrame tag.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDiscreteDoubleKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IDiscreteDoubleKeyFrame> _) => _default;

        /// <summary>
        /// No interfaces of its own are overridable; the base class decides.
        /// </summary>
        protected override bool IsOverridableInterface(in Guid iid) =>
            false || base.IsOverridableInterface(iid);
        /// <summary>
        /// Leaves IInspectable and overridable IIDs to default handling. Any other IID is asked of
        /// _inner, and on success the caller receives a pointer with its own reference.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // Unsupported IID: NotHandled with ppv still zero.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
