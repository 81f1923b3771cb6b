/*
 * Wraps a native Windows Runtime RotateTransform so .NET code can create one, set its angle and
 * centre, and compare it with others. The class is sealed, so it has no composition path. The
 * public constructor activates a native instance, chains to the object-reference constructor to
 * fill _inner, and then registers the wrapper against the native pointer. Properties forward to a
 * lazily built default interface, while the dependency property identifiers come from a statics
 * wrapper. Equality and hashing compare native pointers.
 */
#pragma warning disable CS0108
using System;
using System.Runtime.InteropServices;
using WinRT;

namespace Windows.UI.Xaml.Media
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class RotateTransform : global::Windows.UI.Xaml.Media.Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when it is set; otherwise it reads the pointer through the IWinRTObject
        /// NativeObject property.
        /// </summary>
        private IntPtr ThisPtr
        {
            get
            {
                if ((object)_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::Windows.UI.Xaml.Media.IRotateTransform _default => _defaultLazy.Value;
        /// <summary>
        /// ActivateInstance creates the native object, and the this(...) call stores it in _inner
        /// before this body runs, so ThisPtr is valid when the wrapper is registered.
        /// </summary>
        public RotateTransform() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.RotateTransform>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Init is called with false, which differs from the composed constructors in
            // RevealBrush that pass true for subclasses.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the activation factory from the static constructor to interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each of these three identifiers is fetched through the statics wrapper on every access.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty AngleProperty => _IRotateTransformStatics.Instance.AngleProperty;
        public static global::Windows.UI.Xaml.DependencyProperty CenterXProperty => _IRotateTransformStatics.Instance.CenterXProperty;
        public static global::Windows.UI.Xaml.DependencyProperty CenterYProperty => _IRotateTransformStatics.Instance.CenterYProperty;
        /// <summary>
        /// A zero pointer returns null; any other pointer is resolved through MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.RotateTransform FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.RotateTransform>.FromAbi(thisPtr); 
        }

        /// <summary>
        /// objRef is narrowed to the IRotateTransform IID. FromAbi and the public constructor both
        /// reach a wrapper in this state.
        /// </summary>
        internal RotateTransform(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) 
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IRotateTransform))));
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.IRotateTransform>(() => (global::Windows.UI.Xaml.Media.IRotateTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRotateTransform), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Null counts as a zero pointer, so two nulls compare equal and null never equals a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(RotateTransform x, RotateTransform y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RotateTransform x, RotateTransform y) => !(x == y);
        public bool Equals(RotateTransform other) => this == other;
        public override bool Equals(object obj) => obj is RotateTransform other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// This is always true, because the sealed class can only ever be an exact RotateTransform.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returns _default and forces its lazy creation.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IRotateTransform AsInternal(global::WinRT.Interop._Module.InterfaceTag<global::Windows.UI.Xaml.Media.IRotateTransform> _) => _default;
        /// <summary>
        /// This forwards to the native object on every get and set, and the value is not checked or
        /// cached here.
        /// </summary>
        public double Angle
        {
            get => _default.Angle;
            set => _default.Angle = value;
        }
        public double CenterX
        {
            get => _default.CenterX;
            set => _default.CenterX = value;
        }
        public double CenterY
        {
            get => _default.CenterY;
            set => _default.CenterY = value;
        }
        protected override bool IsOverridableInterface(Guid iid) =>
            base.IsOverridableInterface(iid);
        /// <summary>
        /// Overridable IIDs and the IInspectable IID return NotHandled; for other IIDs the native
        /// object is asked.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs gives an HRESULT, and a non-negative result means the IID is supported.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv receives a new reference for the caller, and objRef is disposed when the
                    // using block ends.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

#pragma warning disable CA1416
        /// <summary>
        /// Creates the activation factory that As&lt;I&gt; casts, keyed by namespace and runtime
        /// class name.
        /// </summary>
        static RotateTransform()
        {
            _factory = new BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.RotateTransform");
        }
        internal partial class _IRotateTransformStatics : global::WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// The cast through object to IRotateTransformStatics is resolved at run time rather
            /// than at compile time.
            /// </summary>
            internal static IRotateTransformStatics Instance => (IRotateTransformStatics)(object)_instance.Value;
            IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Prepares the WeakLazy holder that Instance reads.
            /// </summary>
            static _IRotateTransformStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IRotateTransformStatics>();
            }
        }
    }
}
