/*
 * Wraps a native quadratic easing function so it can be created from managed code and passed
 * across the native boundary. Construction activates the native class and narrows the reference to
 * IQuadraticEase in _inner. The class adds no properties or statics of its own beyond the
 * wrapping, equality and interface-query logic. Equality and hashing follow the native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
using static WinRT.ExceptionHelpers;

namespace Windows.UI.Xaml.Media.Animation
{
    /// <summary>
    /// Drives animations along a quadratic (t^2) path.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class QuadraticEase : global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Lazily created interface view over _inner, also returned by AsInternal.
        /// </summary>
        private IQuadraticEase _default => _defaultLazy.Value;
        /// <summary>
        /// Native pointer that identifies the wrapper.
        /// </summary>
        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// _inner is set by the chained constructor before the body registers this wrapper for
        /// ThisPtr and initializes it.
        /// </summary>
        public QuadraticEase() : this(ActivationFactory<QuadraticEase>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null; any other pointer is marshaled to a managed QuadraticEase.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.QuadraticEase FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.QuadraticEase>.FromAbi(thisPtr);
        /// <summary>
        /// Passes the DerivedComposed marker to the base and narrows objRef to IQuadraticEase by
        /// its helper type's IID.
        /// </summary>
        internal QuadraticEase(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IQuadraticEase).GetHelperType()));
            _defaultLazy = new Lazy<IQuadraticEase>(() => (IQuadraticEase)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IQuadraticEase), _inner));

            _lazyInterfaces = new ();
        }

        /// <summary>
        /// Null is compared as zero, so only wrappers over the same native pointer, or two nulls,
        /// are equal.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.QuadraticEase x, global::Windows.UI.Xaml.Media.Animation.QuadraticEase y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.QuadraticEase x, global::Windows.UI.Xaml.Media.Animation.QuadraticEase y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.QuadraticEase other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.QuadraticEase that && this == that;
        /// <summary>
        /// Hashes the same pointer == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Chosen through its InterfaceTag argument to supply the default interface.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IQuadraticEase AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IQuadraticEase> _) => _default;

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Answers COM queries by asking the native object, unless the IID is reserved.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed so both NotHandled paths return a null pointer.
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable go to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            var HRESULT = ((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Any non-negative HRESULT counts as success in COM.
            if (HRESULT >= 0)
            {
                // Only the reference that GetRef hands out outlives this block; the temporary one
                // is released.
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

        private IQuadraticEase CreateDefault() => (IQuadraticEase)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IQuadraticEase), _inner);
    }
}
