/*
 * Makes Windows Runtime XAML animation classes usable as .NET objects by wrapping native runtime
 * objects. Each instance keeps a native reference in _inner and sends its members to a typed
 * interface view, _default, which is built from that reference on first use. Equality and hashing
 * use the native pointer, so two managed wrappers around the same native object compare equal.
 * Static members go through a per-class activation factory or a weakly held statics object rather
 * than through an instance. The GetInterface handler passes QueryInterface requests it does not
 * skip to the wrapped native object.
 */
#pragma warning disable 0108
#pragma warning disable 0169
#pragma warning disable 0649
#nullable enable

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class QuarticEase : global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The address comes from _inner when it is set; otherwise it falls back to the reference
        /// reported through IWinRTObject.NativeObject.
        /// </summary>
        private System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The interface view is built by _defaultLazy only when a member first needs it, then
        /// reused for the life of the wrapper.
        /// </summary>
        private IQuarticEase _default => _defaultLazy.Value;
        /// <summary>
        /// Asks the runtime's activation factory for a new native instance, then hands that
        /// reference to the internal constructor, which sets _inner before this body runs.
        /// </summary>
        public QuarticEase() : this(global::WinRT.ActivationFactory<QuarticEase>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Needs _inner to be assigned already, because ThisPtr reads it; this links the
            // managed wrapper to that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs only after registration, when _inner already holds the activated reference.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Turns a raw pointer received from native code into a managed QuarticEase wrapper.
        /// </summary>
        public static QuarticEase FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper, so callers must handle a null
            // result.
            if (thisPtr == global::System.IntPtr.Zero) return null; 
            return global::WinRT.MarshalInspectable<QuarticEase>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Uses the base constructor overload that takes DerivedComposed.Instance; the native
        /// object for this wrapper comes from objRef, not from the base class.
        /// </summary>
        internal QuarticEase(global::WinRT.IObjectReference objRef) : base (WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of the interface's helper type, so _inner holds a
            // reference typed to that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IQuarticEase).GetHelperType()));
            // The factory delegate captures _inner and wraps it in a
            // SingleInterfaceOptimizedObject the first time _default is read.
            _defaultLazy = new global::System.Lazy<IQuarticEase>(() =>
            {
                return (IQuarticEase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IQuarticEase), _inner);
            });
            // Starts each wrapper with an empty cache keyed by interface type.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Null maps to IntPtr.Zero before comparing: two nulls give Zero == Zero, so true; a null
        /// against a wrapper at address 0x10 gives Zero == 0x10, so false.
        /// </summary>
        public static bool operator ==(QuarticEase x, QuarticEase y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(QuarticEase x, QuarticEase y) => !(x == y);
        public bool Equals(QuarticEase other) => this == other;
        /// <summary>
        /// Any object that is not a QuarticEase, including null, returns false before pointer
        /// comparison.
        /// </summary>
        public override bool Equals(object obj) => (obj is QuarticEase that) && this == that;
        /// <summary>
        /// Hashing uses the same pointer as ==, so wrappers that compare equal also share a hash
        /// code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports that this wrapper's native object can be unwrapped for marshaling.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IQuarticEase AsInternal(InterfaceTag<IQuarticEase> _) => _default;
        protected override bool IsOverridableInterface(System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Lets the runtime ask this wrapper for an interface by IID before falling back to its
        /// default handling.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so that every NotHandled path leaves the out pointer at zero.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are not answered here; NotHandled hands them
            // back to the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the requested
            // IID.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                // Disposes the temporary reference on leaving the block, after GetRef has taken
                // the caller's own reference.
                using (objRef)
                {
                    // GetRef returns a pointer carrying its own reference, so the caller still
                    // holds a valid pointer after objRef is disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object rejects the IID; ppv is still zero from the first
            // step.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class QuinticEase : global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity for QuinticEase depends on this pointer, which equality and hashing both read.
        /// </summary>
        private System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IQuinticEase _default => _defaultLazy.Value;
        /// <summary>
        /// Activation creates a fresh native QuinticEase each time the parameterless constructor
        /// runs.
        /// </summary>
        public QuinticEase() : this(global::WinRT.ActivationFactory<QuinticEase>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static QuinticEase FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null; 
            return global::WinRT.MarshalInspectable<QuinticEase>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing native reference without activating a new object; FromAbi may reach
        /// this through marshaling.
        /// </summary>
        internal QuinticEase(global::WinRT.IObjectReference objRef) : base (WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IQuinticEase).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IQuinticEase>(() =>
            {
                return (IQuinticEase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IQuinticEase), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Compares native addresses, not managed references, so two separate wrappers around one
        /// native object are equal.
        /// </summary>
        public static bool operator ==(QuinticEase x, QuinticEase y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(QuinticEase x, QuinticEase y) => !(x == y);
        public bool Equals(QuinticEase other) => this == other;
        public override bool Equals(object obj) => (obj is QuinticEase that) && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IQuinticEase AsInternal(InterfaceTag<IQuinticEase> _) => _default;
        /// <summary>
        /// Defers entirely to EasingFunctionBase for which IIDs count as overridable.
        /// </summary>
        protected override bool IsOverridableInterface(System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Follows the same order as the other wrappers: skip checks first, then a native query,
        /// then NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Queries through IWinRTObject.NativeObject, which for this class returns _inner.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ReorderThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// ReorderThemeTransition derives from Transition, so the base class decides which
        /// interfaces are overridable.
        /// </summary>
        private System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IReorderThemeTransition _default => _defaultLazy.Value;
        /// <summary>
        /// The activated instance goes to the internal constructor before registration reads
        /// ThisPtr.
        /// </summary>
        public ReorderThemeTransition() : this(global::WinRT.ActivationFactory<ReorderThemeTransition>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static ReorderThemeTransition FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null; 
            return global::WinRT.MarshalInspectable<ReorderThemeTransition>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The typed reference in _inner is what every later interface view and query for this
        /// wrapper starts from.
        /// </summary>
        internal ReorderThemeTransition(global::WinRT.IObjectReference objRef) : base (WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IReorderThemeTransition).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IReorderThemeTransition>(() =>
            {
                return (IReorderThemeTransition)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IReorderThemeTransition), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// != is defined as the negation of ==, so both operators use the same pointer rule.
        /// </summary>
        public static bool operator ==(ReorderThemeTransition x, ReorderThemeTransition y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ReorderThemeTransition x, ReorderThemeTransition y) => !(x == y);
        public bool Equals(ReorderThemeTransition other) => this == other;
        public override bool Equals(object obj) => (obj is ReorderThemeTransition that) && this == that;
        /// <summary>
        /// A wrapper whose _inner is null hashes the fallback pointer read by ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IReorderThemeTransition AsInternal(InterfaceTag<IReorderThemeTransition> _) => _default;
        protected override bool IsOverridableInterface(System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Only IIDs that are neither overridable nor IInspectable reach the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A failed query leaves objRef unused and falls through to NotHandled.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class RepeatBehaviorHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// RepeatBehaviorHelper has no public constructor; its useful members are static and never
        /// read this pointer.
        /// </summary>
        private System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Built with the namespace and the full runtime class name that the factory uses to find
        /// the class.
        /// </summary>
        private static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.RepeatBehaviorHelper");
        internal partial class _IRepeatBehaviorHelperStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the lazily created helper object to the statics interface, which
            /// IDynamicInterfaceCastable permits without a compile-time implementation.
            /// </summary>
            internal static IRepeatBehaviorHelperStatics Instance => (IRepeatBehaviorHelperStatics)_instance.Value;
            /// <summary>
            /// WeakLazy creates the statics object on first access to Instance.
            /// </summary>
            private static global::WinRT.WeakLazy<_IRepeatBehaviorHelperStatics> _instance = new global::WinRT.WeakLazy<_IRepeatBehaviorHelperStatics>();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The statics object reports false here, unlike the instance wrappers, which report
            /// true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
        /// <summary>
        /// Each static member below forwards one call to the statics object and returns its result
        /// unchanged.
        /// </summary>
        public static RepeatBehavior FromCount(double count) => _IRepeatBehaviorHelperStatics.Instance.FromCount(count);
        public static RepeatBehavior FromDuration(global::System.TimeSpan duration) => _IRepeatBehaviorHelperStatics.Instance.FromDuration(duration);
        /// <summary>
        /// GetHasCount and GetHasDuration take the RepeatBehavior value as an argument and return
        /// the native helper's answer.
        /// </summary>
        public static bool GetHasCount(global::Windows.UI.Xaml.Media.Animation.RepeatBehavior target) => _IRepeatBehaviorHelperStatics.Instance.GetHasCount(target);
        public static bool GetHasDuration(global::Windows.UI.Xaml.Media.Animation.RepeatBehavior target) => _IRepeatBehaviorHelperStatics.Instance.GetHasDuration(target);
        /// <summary>
        /// This two-argument static Equals compares RepeatBehavior values and is separate from the
        /// instance Equals overloads below.
        /// </summary>
        public static bool Equals(global::Windows.UI.Xaml.Media.Animation.RepeatBehavior target, global::Windows.UI.Xaml.Media.Animation.RepeatBehavior value) => _IRepeatBehaviorHelperStatics.Instance.Equals(target, value);
        /// <summary>
        /// Read again from the statics object on every access rather than stored in a field.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.RepeatBehavior Forever => _IRepeatBehaviorHelperStatics.Instance.Forever;
        /// <summary>
        /// Same null-on-zero rule as the other FromAbi methods.
        /// </summary>
        public static RepeatBehaviorHelper FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null; 
            return global::WinRT.MarshalInspectable<RepeatBehaviorHelper>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares helper wrappers by native address, mapping null to IntPtr.Zero.
        /// </summary>
        public static bool operator ==(RepeatBehaviorHelper x, RepeatBehaviorHelper y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(RepeatBehaviorHelper x, RepeatBehaviorHelper y) => !(x == y);
        public bool Equals(RepeatBehaviorHelper other) => this == other;
        public override bool Equals(object obj) => (obj is RepeatBehaviorHelper that) && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IRepeatBehaviorHelper AsInternal(InterfaceTag<IRepeatBehaviorHelper> _) => _default;
        /// <summary>
        /// Always false, so GetInterface skips only IInspectable for this class.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // With IsOverridableInterface fixed at false, only an IInspectable request returns
            // NotHandled at this point.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Forwards to _defaultLazy, so the view is created on first read and reused after that.
        /// </summary>
        private IRepeatBehaviorHelper _default => _defaultLazy.Value;
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class RepositionThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// RepositionThemeAnimation derives from Timeline and mixes instance members on _default
        /// with static members on a statics object.
        /// </summary>
        private System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IRepositionThemeAnimation _default => _defaultLazy.Value;
        /// <summary>
        /// Activation makes a new native animation; the instance properties below act on that
        /// object.
        /// </summary>
        public RepositionThemeAnimation() : this(global::WinRT.ActivationFactory<RepositionThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Exposes this class's activation factory cast to a caller-chosen interface.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        private static global::WinRT.BaseActivationFactory _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.RepositionThemeAnimation");
        internal partial class _IRepositionThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Static dependency-property accessors go through this statics object, never through
            /// an instance wrapper.
            /// </summary>
            internal static IRepositionThemeAnimationStatics Instance => (IRepositionThemeAnimationStatics)_instance.Value;
            private static global::WinRT.WeakLazy<_IRepositionThemeAnimationStatics> _instance = new global::WinRT.WeakLazy<_IRepositionThemeAnimationStatics>();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
        /// <summary>
        /// Each dependency-property accessor asks the statics object every time it is read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty FromHorizontalOffsetProperty => _IRepositionThemeAnimationStatics.Instance.FromHorizontalOffsetProperty;
        public static global::Windows.UI.Xaml.DependencyProperty FromVerticalOffsetProperty => _IRepositionThemeAnimationStatics.Instance.FromVerticalOffsetProperty;
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty => _IRepositionThemeAnimationStatics.Instance.TargetNameProperty;
        public static RepositionThemeAnimation FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null; 
            return global::WinRT.MarshalInspectable<RepositionThemeAnimation>.FromAbi(thisPtr);
        }

        /// <summary>
        /// After this constructor, _default reads go through a SingleInterfaceOptimizedObject built
        /// over _inner.
        /// </summary>
        internal RepositionThemeAnimation(global::WinRT.IObjectReference objRef) : base (WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IRepositionThemeAnimation).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IRepositionThemeAnimation>(() =>
            {
                return (IRepositionThemeAnimation)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRepositionThemeAnimation), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Two wrappers for the same native animation compare equal even when they are distinct
        /// managed objects.
        /// </summary>
        public static bool operator ==(RepositionThemeAnimation x, RepositionThemeAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(RepositionThemeAnimation x, RepositionThemeAnimation y) => !(x == y);
        public bool Equals(RepositionThemeAnimation other) => this == other;
        public override bool Equals(object obj) => (obj is RepositionThemeAnimation that) && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IRepositionThemeAnimation AsInternal(InterfaceTag<IRepositionThemeAnimation> _) => _default;
        /// <summary>
        /// Every get and set crosses into the native object through _default; no value is kept on
        /// the managed side.
        /// </summary>
        public double FromHorizontalOffset
        {
            get => _default.FromHorizontalOffset;
            set => _default.FromHorizontalOffset = value;
        }
        /// <summary>
        /// Works like FromHorizontalOffset, reading and writing the native value directly.
        /// </summary>
        public double FromVerticalOffset
        {
            get => _default.FromVerticalOffset;
            set => _default.FromVerticalOffset = value;
        }
        /// <summary>
        /// The string is passed through _default in both directions without any managed check.
        /// </summary>
        public string TargetName
        {
            get => _default.TargetName;
            set => _default.TargetName = value;
        }
        /// <summary>
        /// Timeline's rule for overridable interfaces applies here unchanged.
        /// </summary>
        protected override bool IsOverridableInterface(System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// The skip checks run before any native query, so overridable IIDs never reach TryAs here.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On success the pointer handed back belongs to the caller, and the local reference is
            // released when the using block ends.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0649
#nullable restore
