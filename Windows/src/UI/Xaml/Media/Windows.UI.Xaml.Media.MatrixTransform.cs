/*
 * Wraps a native XAML transform defined by a single affine Matrix, as a subclass of Transform. The
 * public constructor activates a new native instance and chains to the internal constructor. That
 * constructor queries the instance for the matrix-transform interface and prepares the lazy
 * default view. The public constructor then registers the wrapper against its native pointer. The
 * Matrix property reads and writes through _default, and MatrixProperty comes from a lazily
 * created statics object. Equality and hashing compare native pointers.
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
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class MatrixTransform : Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private IMatrixTransform _default => _defaultLazy.Value;
        /// <summary>
        /// Runs after the chained constructor has set _inner, which ThisPtr, the registration and
        /// the Init call all need. The registration links this managed object to the new native
        /// one.
        /// </summary>
        public MatrixTransform() : this(ActivationFactory<MatrixTransform>.ActivateInstance<IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Asks the factory created in the static constructor for interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Identifier used to bind, style or animate Matrix. Each get asks the native statics
        /// object for it.
        /// </summary>
        public static DependencyProperty MatrixProperty
        {
            get
            {
                return _IMatrixTransformStatics.Instance.MatrixProperty;
            }
        }
        /// <summary>
        /// A zero pointer yields null. Otherwise MarshalInspectable supplies the wrapper.
        /// </summary>
        public static MatrixTransform FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<MatrixTransform>.FromAbi(thisPtr);
        }
#nullable enable
        /// <summary>
        /// Wraps an existing native reference. The base receives DerivedComposed.Instance, _inner
        /// is objRef queried for the IMatrixTransform IID, the typed default view is built only on
        /// first use, and _lazyInterfaces starts empty.
        /// </summary>
        internal MatrixTransform(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.Media.IMatrixTransform))));
            _defaultLazy = new Lazy<IMatrixTransform>(() => (IMatrixTransform)(object)new SingleInterfaceOptimizedObject(typeof(IMatrixTransform), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }
#nullable restore
        /// <summary>
        /// Compares native pointers with null as IntPtr.Zero, so two wrappers of one native
        /// transform are equal.
        /// </summary>
        public static bool operator ==(MatrixTransform x, MatrixTransform y) => (x is object ? x.ThisPtr : IntPtr.Zero) == (y is object ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(MatrixTransform x, MatrixTransform y) => !(x == y);
        public bool Equals(MatrixTransform other) => this == other;
        public override bool Equals(object obj) => obj is MatrixTransform other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private IMatrixTransform AsInternal(InterfaceTag<IMatrixTransform> _) => _default;

        /// <summary>
        /// The Matrix value is copied across on each get and set, so changing a returned Matrix
        /// does not alter the transform until it is assigned back.
        /// </summary>
        public Windows.UI.Xaml.Media.Matrix Matrix
        {
            get => _default.Matrix;
            set => _default.Matrix = value;

        }
        /// <summary>
        /// Defers to Transform, so the base type decides which IIDs GetInterface leaves unhandled.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Skips IInspectable and the IIDs the base treats as overridable. Otherwise it queries the
        /// native object and, on success, returns the GetRef pointer before objRef is disposed.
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
        static MatrixTransform()
        {
            _factory = new BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.MatrixTransform");
        }
        /// <summary>
        /// Builds a fresh single-interface view of _inner typed as IMatrixTransform.
        /// </summary>
        IMatrixTransform jiv() => (IMatrixTransform)(object)new SingleInterfaceOptimizedObject(typeof(IMatrixTransform), _inner);

        internal partial class _IMatrixTransformStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Source of MatrixProperty, created on first access through the WeakLazy set in the
            /// static constructor.
            /// </summary>
            static internal IMatrixTransformStatics Instance => (IMatrixTransformStatics)(object)_instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            static _IMatrixTransformStatics()
            {
                _instance = new WeakLazy<_IMatrixTransformStatics>();
            }
        }
    }
}
