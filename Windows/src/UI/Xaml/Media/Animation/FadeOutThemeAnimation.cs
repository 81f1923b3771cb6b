/*
 * Lets managed code use a Windows Runtime FadeOutThemeAnimation timeline, with TargetName as its
 * instance property and TargetNameProperty as its static dependency property. A new instance is
 * activated through the activation factory. The resulting reference is then narrowed to
 * IFadeOutThemeAnimation in the object-reference constructor and stored in _inner. Property calls
 * pass through _default, a single-interface wrapper over _inner that is built on first use.
 * Equality, hashing and COM queries arriving from native code all resolve against that same native
 * object.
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
    public sealed partial class FadeOutThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native identity used by equality and hashing. _inner supplies it whenever it is
        /// non-null.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// The Lazy guarantees one wrapper per instance, created when TargetName is first touched.
        /// </summary>
        private IFadeOutThemeAnimation _default => _defaultLazy.Value;

        /// <summary>
        /// Creates an instance of <see cref="global::Windows.UI.Xaml.Media.Animation.FadeOutThemeAnimation"/> that can be used as a managed object.
        /// </summary>
        public FadeOutThemeAnimation() : this(global::WinRT.ActivationFactory<FadeOutThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // The chained constructor has set _inner by this point, so the registration ties this
            // managed object to the activated native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Get an activation factory for <see cref="global::Windows.UI.Xaml.Media.Animation.FadeOutThemeAnimation"/> using implicit activatable class registration for base WinRT type.
        /// </summary>
        /// <typeparam name="I">The projected interface type used to determine which factory to return.</typeparam>
        public static I As<I>()
        {
            // Answered by _factory, which the static constructor builds from this class's runtime
            // name.
            return _factory.AsInterface<I>();
        }
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty
        {
            // Read through the lazily created statics object instead of being cached in a static
            // field.
            get => _IFadeOutThemeAnimationStatics.Instance.TargetNameProperty;
        }
        /// <summary>
        /// Maps a zero pointer to null. Any other pointer goes through MarshalInspectable and is
        /// cast to FadeOutThemeAnimation.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.FadeOutThemeAnimation FromAbi(IntPtr thisPtr)
            => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.Animation.FadeOutThemeAnimation)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.FadeOutThemeAnimation>.FromAbi(thisPtr);
        /// <summary>
        /// Takes an existing reference and queries it for IFadeOutThemeAnimation, so the query
        /// fails if the object does not implement that interface.
        /// </summary>
        internal FadeOutThemeAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IFadeOutThemeAnimation).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IFadeOutThemeAnimation>(() => (IFadeOutThemeAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFadeOutThemeAnimation), _inner));
            // Left empty because this type has only its default interface to resolve.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>
        /// Null operands become IntPtr.Zero before comparison, so null equals only null, and
        /// wrappers of one native object are equal.
        /// </summary>
        public static bool operator==(FadeOutThemeAnimation x, FadeOutThemeAnimation y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator!=(FadeOutThemeAnimation x, FadeOutThemeAnimation y) => !(x == y);
        public bool Equals(FadeOutThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is FadeOutThemeAnimation that && this == that;
        /// <summary>
        /// Built from the same pointer as ==, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.Animation.IFadeOutThemeAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IFadeOutThemeAnimation> _) => _default;
        /// <summary>
        /// Gets or sets the name of the element that the animation targets.
        /// </summary>
        public string TargetName
        {
            get => _default.TargetName;
            // Writes go straight to the native object through the default interface, with no
            // managed copy of the name.
            set => _default.TargetName = value;
        }
        protected override bool IsOverridableInterface(System.Guid iid) =>
            base.IsOverridableInterface(iid);

        /// <summary>
        /// Overridable IIDs and IInspectable go back to default handling. For any other IID, the
        /// native object is asked for the interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(
            ref Guid iid, out nint ppv)
        {
            ppv = IntPtr.Zero;

            if (IsOverridableInterface(iid) ||
                typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // When TryAs reports a negative HRESULT, the query is not handled and ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The temporary reference from TryAs is released when the block ends, and ppv keeps
            // the reference returned by GetRef.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }

        static FadeOutThemeAnimation()
        {
            // Fixes the runtime class name the activation factory resolves, for both activation
            // and As<I>.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.FadeOutThemeAnimation");
        }

        IFadeOutThemeAnimation CreateDefaultInterface() => (IFadeOutThemeAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFadeOutThemeAnimation), _inner);

        internal partial class _IFadeOutThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Cast through object so that dynamic interface casting on the statics class provides
            /// IFadeOutThemeAnimationStatics.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IFadeOutThemeAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IFadeOutThemeAnimationStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IFadeOutThemeAnimationStatics()
            {
                // Holds the statics in a WeakLazy, so the object behind Instance is created on
                // first demand.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.FadeOutThemeAnimation._IFadeOutThemeAnimationStatics>();
            }
        }
    }
}
