/*
 * Projects a native popup theme transition into managed code, with horizontal and vertical start
 * offsets. Construction activates the native class, then narrows the result to
 * IPopupThemeTransition in _inner. Offset reads and writes pass through a lazily created interface
 * view and are never stored locally. The dependency-property identifiers for both offsets come
 * from a lazily created statics object. Comparison, hashing and COM interface queries all rely on
 * the native pointer held in _inner.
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
    public sealed partial class PopupThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Not created until an offset is first accessed.
        /// </summary>
        private IPopupThemeTransition _default => _defaultLazy.Value;
        /// <summary>
        /// Native pointer that identifies this transition for registration, equality and hashing.
        /// </summary>
        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// The chained call stores the activated reference in _inner before this body registers the
        /// wrapper for ThisPtr; the body could not run first.
        /// </summary>
        public PopupThemeTransition() : this(ActivationFactory<PopupThemeTransition>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Asks the class-level activation factory for interface I; it does not touch an instance.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Delegates to the statics singleton on each access.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty FromHorizontalOffsetProperty => _IPopupThemeTransitionStatics.Instance.FromHorizontalOffsetProperty;

        public static global::Windows.UI.Xaml.DependencyProperty FromVerticalOffsetProperty => _IPopupThemeTransitionStatics.Instance.FromVerticalOffsetProperty;

        /// <summary>
        /// Maps a zero pointer to null; otherwise marshals the pointer to a managed
        /// PopupThemeTransition.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition>.FromAbi(thisPtr);
        /// <summary>
        /// The base receives DerivedComposed.Instance, not objRef. This class keeps its own
        /// narrowed reference in _inner, found by the IID of IPopupThemeTransition's helper type.
        /// </summary>
        internal PopupThemeTransition(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IPopupThemeTransition).GetHelperType()));
            // Deferred so the interface view is only built if an offset is used.
            _defaultLazy = new Lazy<IPopupThemeTransition>(() => (IPopupThemeTransition)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPopupThemeTransition), _inner));

            _lazyInterfaces = new ();
        }

        /// <summary>
        /// Nulls become zero before the comparison. A transition at pointer 0x2000 equals any other
        /// wrapper at 0x2000 and differs from null, which compares as 0.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition x, global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition x, global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.PopupThemeTransition that && this == that;
        /// <summary>
        /// Matches == by hashing the native pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Lets the interop layer reach the native object through NativeObject, which returns
        /// _inner.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IPopupThemeTransition AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IPopupThemeTransition> _) => _default;

        /// <summary>
        /// Forwarded to the native object on every get and set, so values written from native code
        /// are seen at once.
        /// </summary>
        public double FromHorizontalOffset
        {
            get => this._default.FromHorizontalOffset;
            set => this._default.FromHorizontalOffset = value;
        }

        /// <summary>
        /// Same pass-through as the horizontal offset, for the vertical direction.
        /// </summary>
        public double FromVerticalOffset
        {
            get => this._default.FromVerticalOffset;
            set => this._default.FromVerticalOffset = value;
        }

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Handles COM QueryInterface calls that reach the managed wrapper.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Starts at zero so a declined query never returns a stale pointer.
            ppv = IntPtr.Zero;
            // IDs that base.IsOverridableInterface accepts, and IInspectable, are returned as
            // NotHandled so the runtime answers them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            var HRESULT = ((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // A non-negative HRESULT marks success under COM conventions; a negative one falls to
            // NotHandled.
            if (HRESULT >= 0)
            {
                using (objRef)
                {
                    // GetRef returns a pointer carrying its own reference for the caller, while
                    // the using block releases the temporary one.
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
        /// The activation factory is built from the namespace and class name before the first
        /// static access.
        /// </summary>
        static PopupThemeTransition()
        {
            _factory = new("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.PopupThemeTransition");
        }

        private IPopupThemeTransition CreateDefault() => (IPopupThemeTransition)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPopupThemeTransition), _inner);

        internal partial class _IPopupThemeTransitionStatics : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static IPopupThemeTransitionStatics Instance
            {
                // Built on demand by WeakLazy and cast to the statics interface through
                // IDynamicInterfaceCastable.
                get => (IPopupThemeTransitionStatics)_instance.Value;
            }

            IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the transition wrapper itself.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPopupThemeTransitionStatics()
            {
                _instance = new WeakLazy<_IPopupThemeTransitionStatics>();
            }
        }
    }
}
