/*
 * Gives managed code a FadeInThemeAnimation timeline backed by a Windows Runtime object, exposing
 * its TargetName and the static TargetNameProperty. The parameterless constructor activates a
 * native instance through the activation factory. It then chains into the object-reference
 * constructor, which narrows the reference to IFadeInThemeAnimation and keeps it in _inner.
 * Instance members reach the native object through the lazily built _default wrapper. Identity,
 * hashing and native interface queries are all based on the wrapped native object.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class FadeInThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer compared by == and hashed by GetHashCode, read from _inner when it is set.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// The wrapper behind this property is created on the first TargetName access and then
        /// reused for the life of the object.
        /// </summary>
        private IFadeInThemeAnimation _default => _defaultLazy.Value;

        /// <summary>
        /// Creates an instance of <see cref="global::Windows.UI.Xaml.Media.Animation.FadeInThemeAnimation"/> that can be used as a managed object.
        /// </summary>
        public FadeInThemeAnimation() : this(global::WinRT.ActivationFactory<FadeInThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Runs only after the chained constructor has assigned _inner, so the pointer
            // registered for this managed object is the newly activated one.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Follows the registration and depends on the same _inner set during chaining.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Get an activation factory for <see cref="global::Windows.UI.Xaml.Media.Animation.FadeInThemeAnimation"/> using implicit activatable class registration for base WinRT type.
        /// </summary>
        /// <typeparam name="I">The projected interface type used to determine which factory to return.</typeparam>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty
        {
            // Obtained from the statics singleton on each access, and the first access creates
            // that singleton.
            get => _IFadeInThemeAnimationStatics.Instance.TargetNameProperty;
        }
        /// <summary>
        /// A zero ABI pointer yields null. Otherwise MarshalInspectable supplies the managed
        /// object, which is cast to FadeInThemeAnimation.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.FadeInThemeAnimation FromAbi(IntPtr thisPtr)
            => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.Animation.FadeInThemeAnimation)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.FadeInThemeAnimation>.FromAbi(thisPtr);
        /// <summary>
        /// Used when an object reference already exists. The As call with the IFadeInThemeAnimation
        /// IID fails if the native object does not implement that interface.
        /// </summary>
        internal FadeInThemeAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IFadeInThemeAnimation).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IFadeInThemeAnimation>(() => (IFadeInThemeAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFadeInThemeAnimation), _inner));
            // No secondary interfaces are registered for this type, so the dictionary stays empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>
        /// Compares native pointers, treating null as IntPtr.Zero, so two distinct wrappers around
        /// one native object compare equal.
        /// </summary>
        public static bool operator==(FadeInThemeAnimation x, FadeInThemeAnimation y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator!=(FadeInThemeAnimation x, FadeInThemeAnimation y) => !(x == y);
        public bool Equals(FadeInThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is FadeInThemeAnimation that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.Animation.IFadeInThemeAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IFadeInThemeAnimation> _) => _default;
        /// <summary>
        /// Gets or sets the name of the element that the animation targets.
        /// </summary>
        public string TargetName
        {
            // Each get and set crosses to the native object, and no TargetName value is cached on
            // the managed side.
            get => _default.TargetName;
            set => _default.TargetName = value;
        }
        protected override bool IsOverridableInterface(System.Guid iid) =>
            base.IsOverridableInterface(iid);

        /// <summary>
        /// Handles COM queries made on this object. Overridable interfaces and IInspectable fall
        /// through as not handled, and every other IID is asked of the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(
            ref Guid iid, out nint ppv)
        {
            // Set before any return so every not-handled result leaves ppv zero.
            ppv = IntPtr.Zero;

            if (IsOverridableInterface(iid) ||
                typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A failing HRESULT means the interface is absent, and the runtime is told the query
            // was not handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // objRef is disposed on leaving this block, after GetRef has produced the separate
            // reference returned in ppv.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }

        static FadeInThemeAnimation()
        {
            // The namespace and full class name given here determine which runtime class the
            // factory serves.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.FadeInThemeAnimation");
        }

        IFadeInThemeAnimation CreateDefaultInterface() => (IFadeInThemeAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFadeInThemeAnimation), _inner);

        internal partial class _IFadeInThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The double cast through object relies on the statics class implementing
            /// IDynamicInterfaceCastable to supply IFadeInThemeAnimationStatics at run time.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IFadeInThemeAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IFadeInThemeAnimationStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IFadeInThemeAnimationStatics()
            {
                // Only the WeakLazy holder is made here, and the statics object itself is built
                // when Instance is first read.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.FadeInThemeAnimation._IFadeInThemeAnimationStatics>();
            }
        }
    }
}
