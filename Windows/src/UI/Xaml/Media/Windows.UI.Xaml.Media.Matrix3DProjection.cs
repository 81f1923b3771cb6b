/*
 * Wraps a native XAML projection that applies a 3D matrix, as a subclass of Projection. The public
 * constructor activates a new native instance and chains to the internal constructor. That
 * constructor queries the instance for the matrix interface and prepares the lazy default view.
 * Only then does the public constructor register the wrapper. ProjectionMatrix reads and writes go
 * through _default, the dependency-property identifier comes from a lazily created statics object,
 * and equality and hashing use the native pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.UI.Xaml.Media;
using WinRT;
using WinRT.Interop;
using Windows.Foundation.Metadata;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Markup;
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(Windows.Foundation.UniversalApiContract), 65536U)]
    [Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name = "ProjectionMatrix")]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class Matrix3DProjection : Projection, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private IMatrix3DProjection _default => _defaultLazy.Value;
        /// <summary>
        /// The chained constructor must run first: ThisPtr, the registration and the Init call all
        /// read _inner, which it sets. Registering ties this managed wrapper to its native pointer.
        /// </summary>
        public Matrix3DProjection() : this(ActivationFactory<Matrix3DProjection>.ActivateInstance<IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Asks the factory created in the static constructor for interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Identifier used to bind, style or animate ProjectionMatrix. Each get asks the native
        /// statics object for it.
        /// </summary>
        public static DependencyProperty ProjectionMatrixProperty
        {
            get
            {
                return _IMatrix3DProjectionStatics.Instance.ProjectionMatrixProperty;
            }
        }
        /// <summary>
        /// A zero pointer yields null. Otherwise MarshalInspectable supplies the wrapper.
        /// </summary>
        public static Matrix3DProjection FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<Matrix3DProjection>.FromAbi(thisPtr);
        }
#nullable enable
        /// <summary>
        /// Wraps an existing native reference. The base receives DerivedComposed.Instance, _inner
        /// becomes objRef queried for the IMatrix3DProjection IID, _defaultLazy defers building the
        /// typed view until first use, and _lazyInterfaces starts empty.
        /// </summary>
        internal Matrix3DProjection(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.Media.IMatrix3DProjection))));
            _defaultLazy = new Lazy<IMatrix3DProjection>(() => (IMatrix3DProjection)(object)new SingleInterfaceOptimizedObject(typeof(IMatrix3DProjection), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }
#nullable restore
        /// <summary>
        /// Pointer comparison, with null treated as IntPtr.Zero, so two wrappers of one native
        /// projection are equal.
        /// </summary>
        public static bool operator ==(Matrix3DProjection x, Matrix3DProjection y) => (x is object ? x.ThisPtr : IntPtr.Zero) == (y is object ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(Matrix3DProjection x, Matrix3DProjection y) => !(x == y);
        public bool Equals(Matrix3DProjection other) => this == other;
        public override bool Equals(object obj) => obj is Matrix3DProjection other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private IMatrix3DProjection AsInternal(InterfaceTag<IMatrix3DProjection> _) => _default;

        /// <summary>
        /// The ContentPropertyAttribute on the class makes this the property that XAML element
        /// content sets. Each get and set crosses into the native object.
        /// </summary>
        public Windows.UI.Xaml.Media.Media3D.Matrix3D ProjectionMatrix
        {
            get => _default.ProjectionMatrix;
            set => _default.ProjectionMatrix = value;

        }
        /// <summary>
        /// Defers to Projection, so the base type decides which IIDs GetInterface leaves unhandled.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Skips IInspectable and the IIDs the base treats as overridable. Otherwise it queries the
        /// native object and, on success, returns the GetRef pointer before the temporary objRef is
        /// disposed.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            var nativeObj = ((IWinRTObject)this).NativeObject;
            if (nativeObj.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Records the namespace and runtime class name used for the static factory and As.
        /// </summary>
        static Matrix3DProjection()
        {
            _factory = new BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.Matrix3DProjection");
        }
        /// <summary>
        /// Builds a fresh single-interface view of _inner typed as IMatrix3DProjection.
        /// </summary>
        IMatrix3DProjection jit() => (IMatrix3DProjection)(object)new SingleInterfaceOptimizedObject(typeof(IMatrix3DProjection), _inner);

        internal partial class _IMatrix3DProjectionStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Source of ProjectionMatrixProperty, created on first access through the WeakLazy set
            /// in the static constructor.
            /// </summary>
            static internal IMatrix3DProjectionStatics Instance => (IMatrix3DProjectionStatics)(object)_instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            static _IMatrix3DProjectionStatics()
            {
                _instance = new WeakLazy<_IMatrix3DProjectionStatics>();
            }
        }
    }
}
