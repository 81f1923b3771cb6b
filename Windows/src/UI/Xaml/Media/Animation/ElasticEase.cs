/*
 * Wraps a native Windows Runtime elastic easing function so managed code can create one and read
 * or write its Oscillations and Springiness values. The public constructor activates a native
 * instance and passes it to the internal constructor, which stores a reference narrowed to the
 * default interface in _inner. Both properties forward through _default, an interface view over
 * _inner that is built on first use. The static dependency-property getters go through a separate
 * statics object. Equality and hashing use the native pointer, and
 * ICustomQueryInterface.GetInterface forwards most interface queries to _inner.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed partial class ElasticEase : global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer that identity, hashing and registration rely on; it is taken from _inner when
        /// that is set.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IElasticEase _default => _defaultLazy.Value;
        /// <summary>
        /// The internal constructor runs first, so _inner exists before registration and Init below
        /// read it.
        /// </summary>
        public ElasticEase() :
            this(global::WinRT.ActivationFactory<ElasticEase>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Records this wrapper against its native pointer in the interop layer's registry.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Works on the class's static activation factory, not on an instance.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        public static global::Windows.UI.Xaml.DependencyProperty OscillationsProperty
        {
            // Each read asks the statics object again; the two property getters share its single
            // lazily created instance.
            get => _IElasticEaseStatics.Instance.OscillationsProperty;
        }

        public static global::Windows.UI.Xaml.DependencyProperty SpringinessProperty
        {
            get => _IElasticEaseStatics.Instance.SpringinessProperty;
        }

        public static global::Windows.UI.Xaml.Media.Animation.ElasticEase FromAbi(global::System.IntPtr thisPtr)
        {
            // Zero maps to null before any marshaling is attempted.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return (global::Windows.UI.Xaml.Media.Animation.ElasticEase)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ElasticEase>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Passes DerivedComposed.Instance to the base instead of objRef; the narrowed reference is
        /// kept here in _inner.
        /// </summary>
        internal ElasticEase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IElasticEase))));
            // Deferred until _default is first read, so wrapping an object costs nothing for
            // properties that are never used.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IElasticEase>(() => (global::Windows.UI.Xaml.Media.Animation.IElasticEase)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IElasticEase), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Equal means same native pointer: two wrappers of one native object compare equal, and
        /// null is treated as IntPtr.Zero on either side.
        /// </summary>
        public static bool operator ==(ElasticEase x, ElasticEase y)
        {
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }

        public static bool operator !=(ElasticEase x, ElasticEase y)
        {
            return !(x == y);
        }
        public bool Equals(ElasticEase other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is ElasticEase that && this == that;
        }

        /// <summary>
        /// Uses the pointer compared by ==, keeping hash and equality in step.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IElasticEase AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IElasticEase> _) => _default;
        public int Oscillations
        {
            // No range check is made here; any int goes to the native object as given.
            get => _default.Oscillations;
            set => _default.Oscillations = value;
        }
        public double Springiness
        {
            // Forwarded unchanged to the native object; the double is not validated on the managed
            // side.
            get => _default.Springiness;
            set => _default.Springiness = value;
        }
        protected override bool IsOverridableInterface(global::System.Guid iid) {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Set to zero up front so that both NotHandled exits leave ppv empty.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable go to the default handling, not to _inner.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On success GetRef adds a reference that the caller owns, and the using block then
            // releases the temporary objRef; on failure ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static ElasticEase() {
            // The namespace and full class name select the native factory used by As<I>.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.ElasticEase");
        }

        internal partial class _IElasticEaseStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Built on demand by WeakLazy; the cast through object depends on dynamic interface
            /// casting.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IElasticEaseStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IElasticEaseStatics)(object)_instance.Value; 
            private static global::WinRT.WeakLazy<_IElasticEaseStatics> _instance = new global::WinRT.WeakLazy<_IElasticEaseStatics>();

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        }
    }
}
