/*
 * Wraps a native Windows Runtime pop-in theme animation so managed code can create one, read and
 * write its offsets and target name, and pass it across the native boundary. A new instance is
 * activated natively, and the internal constructor narrows that reference to the animation's own
 * interface and keeps it in _inner. Every instance property goes through a lazily built _default
 * view of that reference. Static dependency-property identifiers come from a separate statics
 * object. Identity, equality and interface queries are decided by the native pointer, not by the
 * managed object.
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
    public sealed partial class PopInThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Built from _defaultLazy on first use, so no interface wrapper exists until a property is
        /// first read or written.
        /// </summary>
        private IPopInThemeAnimation _default => _defaultLazy.Value;
        /// <summary>
        /// The native interface pointer that equality, hashing and registration all key on.
        /// </summary>
        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// Chains to the internal constructor first, so _inner is already set when the body runs.
        /// That is why ThisPtr can be read here to register this managed object for the new native
        /// pointer.
        /// </summary>
        public PopInThemeAnimation() : this(ActivationFactory<PopInThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the activation factory built in the static constructor for interface I; no
        /// instance is involved.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Every read goes to the statics singleton; nothing is cached in this class.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty FromHorizontalOffsetProperty => _IPopInThemeAnimationStatics.Instance.FromHorizontalOffsetProperty;

        public static global::Windows.UI.Xaml.DependencyProperty FromVerticalOffsetProperty => _IPopInThemeAnimationStatics.Instance.FromVerticalOffsetProperty;

        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty => _IPopInThemeAnimationStatics.Instance.TargetNameProperty;

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer is marshaled to a
        /// managed PopInThemeAnimation.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.PopInThemeAnimation FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.PopInThemeAnimation>.FromAbi(thisPtr);
        /// <summary>
        /// Hands WinRT.DerivedComposed.Instance to the base instead of objRef. It then queries
        /// objRef for the interface whose IID comes from IPopInThemeAnimation's helper type.
        /// </summary>
        internal PopInThemeAnimation(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IPopInThemeAnimation).GetHelperType()));
            _defaultLazy = new Lazy<IPopInThemeAnimation>(() => (IPopInThemeAnimation)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPopInThemeAnimation), _inner));

            _lazyInterfaces = new ();
        }

        /// <summary>
        /// Compares native pointers, with null mapped to zero. Two nulls are equal, and two
        /// distinct wrappers around the same pointer, say 0x1000, are also equal. 0x1000 against
        /// null compares 0x1000 with zero and gives false.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.PopInThemeAnimation x, global::Windows.UI.Xaml.Media.Animation.PopInThemeAnimation y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.PopInThemeAnimation x, global::Windows.UI.Xaml.Media.Animation.PopInThemeAnimation y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.PopInThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.PopInThemeAnimation that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Picked by its InterfaceTag parameter to hand out the default interface view.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IPopInThemeAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IPopInThemeAnimation> _) => _default;

        /// <summary>
        /// Read and written directly on the native object; the managed side keeps no copy.
        /// </summary>
        public double FromHorizontalOffset
        {
            get => this._default.FromHorizontalOffset;
            set => this._default.FromHorizontalOffset = value;
        }

        public double FromVerticalOffset
        {
            get => this._default.FromVerticalOffset;
            set => this._default.FromVerticalOffset = value;
        }

        public string TargetName
        {
            get => this._default.TargetName;
            set => this._default.TargetName = value;
        }

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Answers COM interface queries for this wrapper by forwarding them to the native
        /// reference.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared first, so every NotHandled return leaves the out pointer at zero.
            ppv = IntPtr.Zero;
            // Overridable IIDs and IInspectable are left to the runtime's default handling rather
            // than answered from the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            var HRESULT = ((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Under COM rules, a non-negative HRESULT means the query succeeded.
            if (HRESULT >= 0)
            {
                // The temporary reference is disposed on leaving, after GetRef has already given
                // the caller its own counted reference.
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
        /// Creates the activation factory from the namespace and the runtime class name before any
        /// static member is used.
        /// </summary>
        static PopInThemeAnimation()
        {
            _factory = new("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.PopInThemeAnimation");
        }

        private IPopInThemeAnimation CreateDefault() => (IPopInThemeAnimation)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPopInThemeAnimation), _inner);

        internal partial class _IPopInThemeAnimationStatics : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Created on demand through WeakLazy, then cast to the statics interface, a cast that
            /// IDynamicInterfaceCastable allows.
            /// </summary>
            internal static IPopInThemeAnimationStatics Instance
            {
                get => (IPopInThemeAnimationStatics)_instance.Value;
            }

            IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the animation wrapper, the statics object reports no unwrappable native
            /// object.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPopInThemeAnimationStatics()
            {
                _instance = new WeakLazy<_IPopInThemeAnimationStatics>();
            }
        }
    }
}
