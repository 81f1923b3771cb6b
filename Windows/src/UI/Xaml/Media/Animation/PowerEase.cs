/*
 * Exposes a native power-based easing function to managed code, with a single Power value kept by
 * the native object. A native instance is activated and narrowed to IPowerEase, and the Power
 * property reads and writes through a lazily built view of that reference. The static
 * PowerProperty identifier comes from a separate statics object created on demand. Wrappers
 * compare and hash by native pointer, and unrecognized interface queries go to the native object.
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
    public sealed partial class PowerEase : global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Lazily resolved view that Power uses for every get and set.
        /// </summary>
        private IPowerEase _default => _defaultLazy.Value;
        /// <summary>
        /// Native pointer serving as the wrapper's identity.
        /// </summary>
        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// The chained constructor sets _inner, which ThisPtr needs for the registration that
        /// follows in the body.
        /// </summary>
        public PowerEase() : this(ActivationFactory<PowerEase>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Dependency-property identifier for Power, read from the statics singleton on each call.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty PowerProperty => _IPowerEaseStatics.Instance.PowerProperty;

        /// <summary>
        /// Zero becomes null; other pointers are marshaled to a managed PowerEase.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.PowerEase FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.PowerEase>.FromAbi(thisPtr);
        /// <summary>
        /// Hands the base the DerivedComposed marker and narrows objRef to IPowerEase, using the
        /// IID from its helper type.
        /// </summary>
        internal PowerEase(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IPowerEase).GetHelperType()));
            _defaultLazy = new Lazy<IPowerEase>(() => (IPowerEase)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPowerEase), _inner));

            _lazyInterfaces = new ();
        }

        /// <summary>
        /// Pointer comparison with null treated as zero. Two PowerEase wrappers for one native
        /// object are equal even when they are separate managed objects.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.PowerEase x, global::Windows.UI.Xaml.Media.Animation.PowerEase y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.PowerEase x, global::Windows.UI.Xaml.Media.Animation.PowerEase y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.PowerEase other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.PowerEase that && this == that;
        /// <summary>
        /// Hash of the native pointer, consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IPowerEase AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IPowerEase> _) => _default;

        /// <summary>
        /// Not stored in managed code; each access calls the native object, so whatever range
        /// checks exist happen there.
        /// </summary>
        public double Power
        {
            get => this._default.Power;
            set => this._default.Power = value;
        }

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Forwards COM interface queries to the native object, except reserved ones.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared so any declined query leaves the out pointer at zero.
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are declined here and left to the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            var HRESULT = ((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Success is any non-negative HRESULT, as COM defines it.
            if (HRESULT >= 0)
            {
                // Disposes the temporary reference after GetRef has given the caller its own.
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
        /// Binds the factory to the namespace and full class name before static members run.
        /// </summary>
        static PowerEase()
        {
            _factory = new("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.PowerEase");
        }

        private IPowerEase CreateDefault() => (IPowerEase)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPowerEase), _inner);

        internal partial class _IPowerEaseStatics : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static IPowerEaseStatics Instance
            {
                // WeakLazy supplies the statics object on first request, and the cast relies on
                // IDynamicInterfaceCastable.
                get => (IPowerEaseStatics)_instance.Value;
            }

            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPowerEaseStatics()
            {
                _instance = new WeakLazy<_IPowerEaseStatics>();
            }
        }
    }
}
