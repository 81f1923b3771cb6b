/*
 * Exposes static helpers for 2D affine XAML Matrix values, each forwarding to a native statics
 * object created lazily on first use. FromElements builds a matrix, GetIsIdentity tests one,
 * Transform maps a point, and Identity returns the identity matrix. All of the arithmetic happens
 * in the native call. The instance side only wraps an existing native object through FromAbi, with
 * identity based on the native pointer.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.UI.Xaml.Media;
using WinRT;
using WinRT.Interop;
using Windows.Foundation.Metadata;
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class MatrixHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private IMatrixHelper _default => _defaultLazy.Value;
        /// <summary>
        /// Asks the factory created in the static constructor for interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Arguments become M11, M12, M21, M22, OffsetX and OffsetY in that order, so
        /// FromElements(1, 0, 0, 1, 0, 0) gives the identity matrix.
        /// </summary>
        public static Windows.UI.Xaml.Media.Matrix FromElements(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
        {
            return _IMatrixHelperStatics.Instance.FromElements(m11, m12, m21, m22, offsetX, offsetY);
        }
        /// <summary>
        /// The test is done natively; a result of true means the matrix equals Identity.
        /// </summary>
        public static bool GetIsIdentity(Windows.UI.Xaml.Media.Matrix target)
        {
            return _IMatrixHelperStatics.Instance.GetIsIdentity(target);
        }
        /// <summary>
        /// Maps the point as x' = x*M11 + y*M21 + OffsetX and y' = x*M12 + y*M22 + OffsetY. For
        /// FromElements(2, 0, 0, 3, 10, 20), the point (1, 1) becomes (12, 23).
        /// </summary>
        public static Windows.Foundation.Point Transform(Windows.UI.Xaml.Media.Matrix target, Windows.Foundation.Point point)
        {
            return _IMatrixHelperStatics.Instance.Transform(target, point);
        }
        /// <summary>
        /// Each read fetches the identity matrix from the native statics object.
        /// </summary>
        public static Windows.UI.Xaml.Media.Matrix Identity => _IMatrixHelperStatics.Instance.Identity;
        /// <summary>
        /// A zero pointer yields null. Otherwise MarshalInspectable supplies the wrapper.
        /// </summary>
        public static MatrixHelper FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<MatrixHelper>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native pointers, with null treated as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(MatrixHelper x, MatrixHelper y) => (x is object ? x.ThisPtr : IntPtr.Zero) == (y is object ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(MatrixHelper x, MatrixHelper y) => !(x == y);
        public bool Equals(MatrixHelper other) => this == other;
        public override bool Equals(object obj) => obj is MatrixHelper other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private IMatrixHelper AsInternal(InterfaceTag<IMatrixHelper> _) => _default;
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// IInspectable is left NotHandled. Other IIDs are queried on the native object, and on
        /// success ppv gets the GetRef pointer before objRef is disposed.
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
        static MatrixHelper()
        {
            _factory = new BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.MatrixHelper");
        }
        /// <summary>
        /// Builds a fresh single-interface view of _inner typed as IMatrixHelper.
        /// </summary>
        IMatrixHelper jiu() => (IMatrixHelper)(object)new SingleInterfaceOptimizedObject(typeof(IMatrixHelper), _inner);

        internal partial class _IMatrixHelperStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Shared by every static helper above and created on first access through the WeakLazy
            /// set in the static constructor.
            /// </summary>
            static internal IMatrixHelperStatics Instance => (IMatrixHelperStatics)(object)_instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            static _IMatrixHelperStatics()
            {
                _instance = new WeakLazy<_IMatrixHelperStatics>();
            }
        }
    }
}
