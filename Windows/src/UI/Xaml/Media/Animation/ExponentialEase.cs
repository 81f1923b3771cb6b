/*
 * Wraps a Windows Runtime ExponentialEase object so managed code can create one, read and set its
 * Exponent, and compare wrappers by native identity. Construction either activates a new native
 * instance or adopts an existing object reference. Both paths narrow the reference to
 * IExponentialEase and store it in _inner. Exponent goes through _default, a wrapper over _inner
 * that is built on first use. The static ExponentProperty comes from a shared statics object, and
 * COM interface queries from native code are forwarded to the wrapped native object.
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
    public sealed partial class ExponentialEase : global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer behind equality and hashing. It comes from _inner, and the
        /// IWinRTObject native object is consulted only when _inner is null.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Forcing the Lazy builds the interface wrapper at most once per instance. _defaultLazy
        /// must already be assigned by the object-reference constructor before this is read.
        /// </summary>
        private IExponentialEase _default => _defaultLazy.Value;

        /// <summary>
        /// Creates an instance of <see cref="global::Windows.UI.Xaml.Media.Animation.ExponentialEase"/> that can be used as a managed object.
        /// </summary>
        public ExponentialEase() : this(global::WinRT.ActivationFactory<ExponentialEase>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // The chained constructor has already set _inner, so ThisPtr here is the freshly
            // activated native pointer, and this managed object is registered against it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Get an activation factory for <see cref="global::Windows.UI.Xaml.Media.Animation.ExponentialEase"/> using implicit activatable class registration for base WinRT type.
        /// </summary>
        /// <typeparam name="I">The projected interface type used to determine which factory to return.</typeparam>
        public static I As<I>()
        {
            // Served by the _factory built in the static constructor, so the runtime class name
            // given there decides which factory answers for I.
            return _factory.AsInterface<I>();
        }
        public static global::Windows.UI.Xaml.DependencyProperty ExponentProperty
        {
            // Each read goes through the statics singleton held in a WeakLazy, so the statics
            // object is created on first use rather than at type load.
            get => _IExponentialEaseStatics.Instance.ExponentProperty;
        }
        /// <summary>
        /// A zero pointer yields null without calling the marshaler. Any other pointer is passed to
        /// MarshalInspectable and the result is cast to this type.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.ExponentialEase FromAbi(IntPtr thisPtr)
            => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.Animation.ExponentialEase)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ExponentialEase>.FromAbi(thisPtr);
        /// <summary>
        /// Adopts an existing reference by querying it for the IExponentialEase IID, so a reference
        /// without that interface fails here.
        /// </summary>
        internal ExponentialEase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IExponentialEase).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IExponentialEase>(() => (IExponentialEase)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IExponentialEase), _inner));
            // This class registers no extra interfaces, so the dictionary starts empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer. A null operand counts as
        /// IntPtr.Zero, so null == null is true.
        /// </summary>
        public static bool operator==(ExponentialEase x, ExponentialEase y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator!=(ExponentialEase x, ExponentialEase y) => !(x == y);
        public bool Equals(ExponentialEase other) => this == other;
        public override bool Equals(object obj) => obj is ExponentialEase that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so Equals and GetHashCode agree.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.Animation.IExponentialEase AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IExponentialEase> _) => _default;
        /// <summary>
        /// Gets or sets a value that specifies the degree of the exponent, which determines the shape of the ease function curve.
        /// </summary>
        public double Exponent
        {
            get => _default.Exponent;
            set => _default.Exponent = value;
        }
        protected override bool IsOverridableInterface(System.Guid iid) =>
            base.IsOverridableInterface(iid);

        /// <summary>
        /// IInspectable and any overridable IID are left unhandled for default handling. Every
        /// other IID is forwarded to the native object.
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

            // A negative HRESULT from TryAs means the native object lacks the interface, so the
            // query is reported as not handled instead of throwing.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Disposing objRef releases the temporary reference from TryAs, while GetRef has
            // already produced the reference that is returned through ppv.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }

        static ExponentialEase()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.ExponentialEase");
        }

        IExponentialEase CreateDefaultInterface() => (IExponentialEase)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IExponentialEase), _inner);

        internal partial class _IExponentialEaseStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static global::Windows.UI.Xaml.Media.Animation.IExponentialEaseStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IExponentialEaseStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IExponentialEaseStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.ExponentialEase._IExponentialEaseStatics>();
            }
        }
    }
}
