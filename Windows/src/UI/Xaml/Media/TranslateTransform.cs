/*
 * Wraps a native Windows Runtime TranslateTransform that has two double properties, X and Y. Their
 * values are stored only on the native object and are reached through _default, an
 * ITranslateTransform wrapper built on first use. A new instance comes from the activation
 * factory, while the internal constructor wraps an existing reference narrowed to
 * ITranslateTransform. The dependency property identifiers come from a lazily created statics
 * object, and As<I> uses a factory built in the static constructor. Equality compares native
 * pointers, and GetInterface forwards interface queries to the native object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]

    public sealed partial class TranslateTransform : global::Windows.UI.Xaml.Media.Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Uses _inner's pointer when set, otherwise the NativeObject reference; ==, != and
        /// GetHashCode all read it.
        /// </summary>
        private global::System.IntPtr ThisPtr {
            get
            {
                if (!(_inner is null)) return _inner.ThisPtr;
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }

        private global::Windows.UI.Xaml.Media.ITranslateTransform _default => _defaultLazy.Value;
        /// <summary>
        /// The factory activates a new native object, which the chained constructor wraps into
        /// _inner. The body then registers this wrapper for ThisPtr and runs Init on _inner.
        /// </summary>
        public TranslateTransform() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.TranslateTransform>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner);
        }


        /// <summary>
        /// Asks the class activation factory for interface I; the static constructor assigns
        /// _factory before this can run.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }


        /// <summary>
        /// Each access fetches the identifier through _ITranslateTransformStatics.Instance, and
        /// YProperty below follows the same path.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty XProperty{ get => Windows.UI.Xaml.Media.TranslateTransform._ITranslateTransformStatics.Instance.XProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty YProperty{ get => Windows.UI.Xaml.Media.TranslateTransform._ITranslateTransformStatics.Instance.YProperty; }

        /// <summary>
        /// A zero pointer gives null; any other pointer is resolved to its managed wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static TranslateTransform FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<TranslateTransform>.FromAbi(thisPtr);

        /// <summary>
        /// The base runs its composed constructor first and only defers its wrapper. Because this
        /// class reimplements IWinRTObject, that wrapper reads this class's _inner on first use,
        /// and _inner holds the reference narrowed to ITranslateTransform.
        /// </summary>
        internal TranslateTransform(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            global::System.Func<global::System.Type, global::System.Guid> helperTypeGuidResolver = global::WinRT.GuidGenerator.GetIID;
            _inner = objRef.As(helperTypeGuidResolver(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.ITranslateTransform))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITranslateTransform>(() => (global::Windows.UI.Xaml.Media.ITranslateTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ITranslateTransform), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Null operands count as pointer zero, so null == null is true and null never equals a
        /// live transform.
        /// </summary>
        public static bool operator ==(TranslateTransform x, TranslateTransform y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TranslateTransform x, TranslateTransform y) => !(x == y);

        public bool Equals(TranslateTransform other) => this == other;
        public override bool Equals(object obj) => obj is TranslateTransform that && this == that;
        /// <summary>
        /// The hash comes from the native pointer, so it agrees with == for every pair of wrappers.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true: the class is sealed, so the wrapped native object is always a
        /// TranslateTransform.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.ITranslateTransform AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.ITranslateTransform> _) => _default;
        /// <summary>
        /// Nothing is stored or checked locally: each get and set crosses to the native object, and
        /// so does Y below.
        /// </summary>
        public double X
        {
            get => _default.X;
            set => _default.X = value;
        }

        public double Y
        {
            get => _default.Y;
            set => _default.Y = value;
        }


        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// ppv is cleared first. IInspectable and overridable IIDs return NotHandled; other IIDs
        /// are tried on the native object, and a non-negative HRESULT returns an added reference
        /// while the temporary one is disposed.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static TranslateTransform()
        {
            // Builds the factory from the namespace and the full runtime class name; As<I> depends
            // on it.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.TranslateTransform");
        }
        internal partial class _ITranslateTransformStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the WeakLazy value to ITranslateTransformStatics, which supplies XProperty and
            /// YProperty.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.ITranslateTransformStatics Instance => (global::Windows.UI.Xaml.Media.ITranslateTransformStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ITranslateTransformStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.TranslateTransform._ITranslateTransformStatics>();
            }
        }
    }
}
