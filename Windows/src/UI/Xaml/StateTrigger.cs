/*
 * Wraps the native StateTrigger runtime class, a StateTriggerBase whose IsActive flag lives on the
 * native object. The public constructor activates a default native instance and hands it to the
 * internal constructor, which stores the IStateTrigger reference in _inner. It then registers this
 * wrapper for that pointer. IsActive and the static IsActiveProperty forward to the native
 * instance and the statics object, and equality, hashing and interface queries go through the
 * native pointer.
 */
namespace Windows.UI.Xaml {
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class StateTrigger : global::Windows.UI.Xaml.StateTriggerBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IStateTrigger _default => _defaultLazy.Value;

        /// <summary>
        /// Chains to the internal constructor first so _inner is set. The registration and Init
        /// below read ThisPtr and _inner, and without that order they would find nothing.
        /// </summary>
        public StateTrigger() : this(global::WinRT.ActivationFactory<StateTrigger>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Maps the native pointer to this managed object, so later marshaling of the same
            // pointer can return this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>() => _factory.AsInterface<I>();

        public static global::Windows.UI.Xaml.DependencyProperty IsActiveProperty
        {
            // Fetched from the statics object on every access. The result is the identifier for
            // IsActive in dependency-property calls.
            get => _IStateTriggerStatics.Instance.IsActiveProperty;
        }

        public static StateTrigger FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<StateTrigger>.FromAbi(thisPtr);

        /// <summary>
        /// Passing DerivedComposed.Instance makes the base class skip creating a native object of
        /// its own, because objRef already supplies one.
        /// </summary>
        internal StateTrigger(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of IStateTrigger. The resulting reference becomes the
            // wrapper's native identity.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IStateTrigger))));
            // The typed interface wrapper over _inner is built only on the first use of _default.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IStateTrigger>(() => (global::Windows.UI.Xaml.IStateTrigger)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IStateTrigger), _inner)));
            // Holds no entries, since every member here goes through _default.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        public static bool operator ==(StateTrigger x, StateTrigger y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StateTrigger x, StateTrigger y) => !(x == y);
        public bool Equals(StateTrigger other) => this == other;
        public override bool Equals(object obj) => obj is StateTrigger that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IStateTrigger AsInternal(InterfaceTag<IStateTrigger> _) => _default;

        /// <summary>
        /// Both accessors call the native object each time, and no managed copy of the flag is
        /// kept.
        /// </summary>
        public bool IsActive
        {
            get => _default.IsActive;
            set => _default.IsActive = value;
        }

        /// <summary>
        /// Defers to StateTriggerBase. An iid reported as overridable makes GetInterface return
        /// NotHandled, so the managed side answers it.
        /// </summary>
        protected override bool IsOverridableInterface(in global::System.Guid iid) => base.IsOverridableInterface(iid);

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid))
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            if (typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // Hands out only interfaces the native object itself supports, each with its own
            // reference count in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static StateTrigger()
        {
            // Names the namespace and runtime class whose factory As<I> uses.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.StateTrigger");
        }
        private IStateTrigger pinterface__IStateTrigger() => (IStateTrigger)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTrigger), _inner));

        internal partial class _IStateTriggerStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static IStateTriggerStatics Instance
            {
                get => (IStateTriggerStatics)_instance.Value;
            }

            static _IStateTriggerStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IStateTriggerStatics>();
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
