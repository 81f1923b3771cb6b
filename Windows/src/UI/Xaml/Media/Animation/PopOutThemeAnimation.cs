/*
 * Gives managed code a handle on a native pop-out theme animation, whose only property of its own
 * is the target name. The public constructor activates a native object. The internal constructor,
 * also used when a pointer arrives from native code, narrows that object to its own interface and
 * keeps it in _inner. The TargetName property reads and writes through a lazily created view of
 * _inner. Equality and hashing follow the native pointer, so wrappers that share one native object
 * are interchangeable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
using static WinRT.ExceptionHelpers;

namespace Windows.UI.Xaml.Media.Animation
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PopOutThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Resolved lazily; the first TargetName access builds the view over _inner.
        /// </summary>
        private IPopOutThemeAnimation _default => _defaultLazy.Value;
        /// <summary>
        /// Pointer used as this wrapper's identity.
        /// </summary>
        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// The chained constructor runs first and sets _inner. Registration and Init in the body
        /// depend on it, so their order after the chain matters.
        /// </summary>
        public PopOutThemeAnimation() : this(ActivationFactory<PopOutThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Goes through the class factory from the static constructor, not through any instance.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Fetched from the statics singleton on each call.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty => _IPopOutThemeAnimationStatics.Instance.TargetNameProperty;

        /// <summary>
        /// Returns null for a zero pointer rather than wrapping it.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation>.FromAbi(thisPtr);
        /// <summary>
        /// The base gets the DerivedComposed marker, not objRef. objRef is queried for the
        /// IPopOutThemeAnimation interface by the IID from its helper type.
        /// </summary>
        internal PopOutThemeAnimation(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IPopOutThemeAnimation).GetHelperType()));
            // The lambda captures this, so it reads _inner as it stands when the lazy value is
            // first needed.
            _defaultLazy = new Lazy<IPopOutThemeAnimation>(() => (IPopOutThemeAnimation)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPopOutThemeAnimation), _inner));

            _lazyInterfaces = new ();
        }

        /// <summary>
        /// Null counts as a zero pointer, so null == null is true and null == instance is false.
        /// Two wrappers are equal exactly when their native pointers match.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation x, global::Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation x, global::Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation that && this == that;
        /// <summary>
        /// Uses the pointer that == uses, which keeps hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IPopOutThemeAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IPopOutThemeAnimation> _) => _default;

        /// <summary>
        /// Stored only in the native object; each get and set crosses to it.
        /// </summary>
        public string TargetName
        {
            get => this._default.TargetName;
            set => this._default.TargetName = value;
        }

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Native query handler: it declines reserved interfaces and otherwise asks the wrapped
        /// native object for the IID.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed up front, so the pointer stays zero on both NotHandled paths.
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports failure through the HRESULT instead of throwing, which lets the
            // negative case fall through to NotHandled.
            var HRESULT = ((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            if (HRESULT >= 0)
            {
                // The local reference is released once the caller's own reference has been taken
                // with GetRef.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
        }

        /// <summary>
        /// The factory is keyed by namespace and full class name, and is ready before As&lt;I&gt;
        /// or any other static member runs.
        /// </summary>
        static PopOutThemeAnimation()
        {
            _factory = new("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.PopOutThemeAnimation");
        }

        private IPopOutThemeAnimation CreateDefault() => (IPopOutThemeAnimation)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPopOutThemeAnimation), _inner);

        internal partial class _IPopOutThemeAnimationStatics : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static IPopOutThemeAnimationStatics Instance
            {
                // WeakLazy creates the statics object when first asked. The cast to the statics
                // interface is carried by IDynamicInterfaceCastable.
                get => (IPopOutThemeAnimationStatics)_instance.Value;
            }

            /// <summary>
            /// The statics object exposes its own reference, _obj, as its native object.
            /// </summary>
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPopOutThemeAnimationStatics()
            {
                _instance = new WeakLazy<_IPopOutThemeAnimationStatics>();
            }
        }
    }
}
