/*
 * Wraps the native StateTriggerBase runtime class so managed types can derive from it. The
 * protected parameterless constructor composes a new native instance through the factory, passing
 * this as the outer object when a subclass is being built. Another constructor adopts an existing
 * reference, and a third takes DerivedComposed for subclasses such as StateTrigger that supply
 * their own native object. Each one fills _defaultLazy and a _lazyInterfaces table holding the
 * protected interface, which SetActive reaches through AsInternal.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class StateTriggerBase : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IStateTriggerBase _default => _defaultLazy.Value;

        /// <summary>
        /// Passing DerivedComposed to DependencyObject leaves native creation to this constructor
        /// body.
        /// </summary>
        protected StateTriggerBase() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True when a subclass is being constructed. In that case this is passed to
            // CreateInstance as the outer object, so the native instance is aggregated inside this
            // wrapper.
            var isAggregation = GetType() != typeof(StateTriggerBase);
            var thisInterface = isAggregation ? this : null;
            // Returns the base interface and, through the out parameter, the inner pointer that
            // Init needs.
            var _baseInterface = _IStateTriggerBaseFactory.Instance.CreateInstance(thisInterface, out global::System.IntPtr _innerInterface);
            try
            {
                // Init picks how to hold the native object from the aggregation flag and both
                // pointers, and fills _inner.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, _baseInterface, _innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<IStateTriggerBase>(() => (IStateTriggerBase)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBase), _inner)));
                // The protected interface is keyed by its type and built lazily, so it costs
                // nothing until SetActive or AsInternal first asks for it.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    // Falls back to NativeObject through IWinRTObject when _inner is null, so the
                    // lazy value still finds a native reference.
                    [typeof(IStateTriggerBaseProtected)] = new global::System.Lazy<IStateTriggerBaseProtected>(() => (IStateTriggerBaseProtected)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))
                };
            }
            finally
            {
                // Runs even if Init throws, releasing the count that CreateInstance put on the
                // inner pointer.
                global::System.Runtime.InteropServices.Marshal.Release(_innerInterface);
            }
        }

        public static StateTriggerBase FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<StateTriggerBase>.FromAbi(thisPtr);

        /// <summary>
        /// Adopts an existing native reference and queries it for IStateTriggerBase instead of
        /// creating a new instance.
        /// </summary>
        protected internal StateTriggerBase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IStateTriggerBase))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IStateTriggerBase>(() => (global::Windows.UI.Xaml.IStateTriggerBase)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IStateTriggerBase), _inner)));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(IStateTriggerBaseProtected)] = new global::System.Lazy<IStateTriggerBaseProtected>(() => (IStateTriggerBaseProtected)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))
            };
        }

        public static bool operator ==(StateTriggerBase x, StateTriggerBase y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(StateTriggerBase x, StateTriggerBase y) => !(x == y);
        public bool Equals(StateTriggerBase other) => this == other;
        public override bool Equals(object obj) => obj is StateTriggerBase that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Leaves _inner unset. The lambdas below reach the native object through
        /// IWinRTObject.NativeObject when they first run.
        /// </summary>
        protected StateTriggerBase(global::WinRT.DerivedComposed _) : base(_)
        {
            // The cast is resolved when the lazy value is first read, so it sees the NativeObject
            // of a subclass that restates IWinRTObject, as StateTrigger does.
            _defaultLazy = new global::System.Lazy<IStateTriggerBase>(() => (IStateTriggerBase)(new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject)));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(IStateTriggerBaseProtected)] = new global::System.Lazy<IStateTriggerBaseProtected>(() => (IStateTriggerBaseProtected)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))
            };
        }

        /// <summary>
        /// True only for an exact StateTriggerBase. For any subclass it is false, so the instance
        /// is not unwrapped to its native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(StateTriggerBase);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IStateTriggerBase AsInternal(InterfaceTag<IStateTriggerBase> _) => _default;

        /// <summary>
        /// Looks up the entry by its type key. Every constructor here adds that key, so the lookup
        /// finds it.
        /// </summary>
        private IStateTriggerBaseProtected AsInternal(InterfaceTag<IStateTriggerBaseProtected> _) => ((global::System.Lazy<IStateTriggerBaseProtected>)_lazyInterfaces[typeof(IStateTriggerBaseProtected)]).Value;
        
        /// <summary>
        /// Protected, so only subclasses can change the trigger's active state. The call goes
        /// through the native protected interface.
        /// </summary>
        protected void SetActive(bool IsActive)
        {
            AsInternal(new InterfaceTag<IStateTriggerBaseProtected>()).SetActive(IsActive);
        }

        protected override bool IsOverridableInterface(in global::System.Guid iid) => base.IsOverridableInterface(iid);

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // Interfaces the base class marks as overridable are left to the managed object.
            if (IsOverridableInterface(iid))
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            if (typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // Any other iid is answered only if the native object supports it, and ppv receives
            // its own counted pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private IStateTriggerBase pinterface__IStateTriggerBase() => (IStateTriggerBase)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBase), _inner));
        private IStateTriggerBaseProtected pinterface__IStateTriggerBaseProtected() => (IStateTriggerBaseProtected)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject));
        private IStateTriggerBase pinterface__IStateTriggerBase_FromObjRef() => (IStateTriggerBase)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBase), _inner));
        private IStateTriggerBaseProtected pinterface__IStateTriggerBaseProtected_FromObjRef() => (IStateTriggerBaseProtected)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject));
        /// <summary>
        /// The _Composed variant wraps NativeObject as IInspectable, matching the DerivedComposed
        /// constructor, while the other variants wrap _inner.
        /// </summary>
        private IStateTriggerBase pinterface__IStateTriggerBase_Composed() => (IStateTriggerBase)(new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
        private IStateTriggerBaseProtected pinterface__IStateTriggerBaseProtected_Composed() => (IStateTriggerBaseProtected)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject));
        internal partial class _IStateTriggerBaseFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Created on first use through WeakLazy and shared by every composing constructor
            /// call.
            /// </summary>
            internal static StateTriggerBase._IStateTriggerBaseFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IStateTriggerBaseFactory()
            {
                _instance = new global::WinRT.WeakLazy<StateTriggerBase._IStateTriggerBaseFactory>();
            }
        }
    }
}
