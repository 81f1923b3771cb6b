/*
 * Wraps native Windows Runtime input objects in managed classes whose members forward to the
 * native object. Each class keeps an object reference in _inner and resolves its main interface
 * lazily through _default, so most properties and methods are one-line pass-throughs. Wrappers
 * compare and hash by the raw native pointer, so two wrappers of the same native object count as
 * equal. Each class answers COM interface queries by asking its own native object. Instances come
 * from activation factories, from factory interfaces with arguments, or from FromAbi and
 * object-reference constructors that adopt an existing native object.
 */
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ManipulationPivot : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Gives the raw native pointer used for equality, hashing and registration. It reads
        /// _inner first and otherwise falls back to the IWinRTObject NativeObject view, which in
        /// this class also returns _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is object)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Each property below goes through this getter, so the interface wrapper is built once, on
        /// first member access, not during construction.
        /// </summary>
        private global::Windows.UI.Xaml.Input.IManipulationPivot _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a default native instance through the class's activation factory and passes
        /// the resulting reference to a chained constructor. The body runs only after that
        /// constructor has run, so _inner is available when ThisPtr is read for registration.
        /// </summary>
        public ManipulationPivot() : this(global::WinRT.ActivationFactory<Windows.UI.Xaml.Input.ManipulationPivot>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Links this managed wrapper to its native pointer, so later marshaling of the same
            // pointer can map back to this wrapper. It must run after _inner is set, because
            // ThisPtr depends on it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A constructor initializer can take only an expression, so the factory call runs inside a
        /// lambda that is invoked right away. It yields an object reference for the chained
        /// constructor, and the body then registers the wrapper just as the parameterless
        /// constructor does.
        /// </summary>
        public ManipulationPivot(global::Windows.Foundation.Point center, double radius) : this(new global::System.Func<global::WinRT.IObjectReference>(() =>
        {
            // The factory creates the native pivot from the given center point and radius and
            // returns a raw interface pointer.
            global::System.IntPtr ptr = _IManipulationPivotFactory.Instance.CreateInstanceWithCenterAndRadius(center, radius);
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Runs whether or not wrapping throws, so the raw pointer from the factory never
                // outlives this lambda. After this, the object reference keeps the native object
                // alive.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
        })())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper around nothing. Any other pointer
        /// goes to MarshalInspectable, which resolves it to a ManipulationPivot wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.ManipulationPivot FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default(global::System.IntPtr))
            {
                return default(global::Windows.UI.Xaml.Input.ManipulationPivot);
            }
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Input.ManipulationPivot>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Equality is native identity, not managed reference identity. Null stands for the zero
        /// pointer, so null == null is true. Two separate wrappers around the same native pointer P
        /// give P == P and are equal. A wrapper and null differ unless that wrapper's pointer is
        /// zero.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.ManipulationPivot x, global::Windows.UI.Xaml.Input.ManipulationPivot y) => (x is object ? x.ThisPtr : default(global::System.IntPtr)) == (y is object ? y.ThisPtr : default(global::System.IntPtr));
        public static bool operator !=(global::Windows.UI.Xaml.Input.ManipulationPivot x, global::Windows.UI.Xaml.Input.ManipulationPivot y) => !(x == y);
        /// <summary>
        /// Both Equals overloads defer to the operator, so they give the same results. The object
        /// overload returns false for any argument that is not a ManipulationPivot.
        /// </summary>
        public bool Equals(global::Windows.UI.Xaml.Input.ManipulationPivot other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Input.ManipulationPivot that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also produce
        /// equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// A fixed true here, while the non-sealed ManipulationStartedRoutedEventArgs returns true
        /// only when the runtime type is exactly its own class.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        /// <summary>
        /// The InterfaceTag argument only picks this overload by type. Its value is ignored, and
        /// the cached default interface is returned.
        /// </summary>
        private IManipulationPivot AsInternal(InterfaceTag<IManipulationPivot> _) => _default;
        /// <summary>
        /// Neither accessor caches anything, so each read or write crosses to the native object,
        /// and a value read back reflects the native state.
        /// </summary>
        public global::Windows.Foundation.Point Center
        {
            get => _default.Center;
            set => _default.Center = value;
        }

        public double Radius
        {
            get => _default.Radius;
            set => _default.Radius = value;
        }

        /// <summary>
        /// Always false in this class, so the query handler below declines only IInspectable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Answers a COM query for an interface ID by asking the native object. ppv is zeroed
        /// first, so every NotHandled path leaves the caller with no pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            // IInspectable, and any interface reported as overridable, returns NotHandled so the
            // runtime's default handling answers it rather than the native object.
            if ((IsOverridableInterface(iid)) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _;
            // TryAs returns an HRESULT, and a negative value means the native object does not
            // support the requested interface.
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out _);
            if (hr < 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // The using block disposes the temporary reference when it exits, so GetRef must hand
            // the caller a pointer that stays valid after that disposal.
            using (_)
            {
                ppv = _.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }

        internal partial class _IManipulationPivotFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The factory's pointer comes straight from _obj, with no fallback, unlike the outer
            /// class's ThisPtr.
            /// </summary>
            private global::System.IntPtr ThisPtr
            {
                get
                {
                    return _obj.ThisPtr;
                }
            }

            /// <summary>
            /// The static constructor runs once per type and only stores the WeakLazy. The factory
            /// object itself is produced when Instance first reads Value.
            /// </summary>
            static _IManipulationPivotFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IManipulationPivotFactory>();
            }

            /// <summary>
            /// Every call site reads Value through this property rather than keeping a factory of
            /// its own.
            /// </summary>
            internal static _IManipulationPivotFactory Instance => _instance.Value;

            /// <summary>
            /// The factory exposes _obj as its native object and reports it as not unwrappable.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ManipulationStartedRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same pointer lookup as in ManipulationPivot: _inner when set, otherwise the IWinRTObject
        /// NativeObject view, which also returns _inner.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is object)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// The interface is built on first access, using whichever _defaultLazy the running
        /// constructor assigned.
        /// </summary>
        private global::Windows.UI.Xaml.Input.IManipulationStartedRoutedEventArgs _default => _defaultLazy.Value;
        /// <summary>Creates an instance of type 'ManipulationStartedRoutedEventArgs'.</summary>
        public ManipulationStartedRoutedEventArgs() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Composable creation. If the runtime type is a managed subclass, for example a class
            // MyArgs deriving from this one, GetType() returns MyArgs and composed is true. In
            // that case this object is passed to the factory as the outer object. For the exact
            // class, null is passed and the native object stands alone.
            var type_704 = this.GetType();
            bool composed704 = type_704 != typeof(global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs);
            global::System.Object baseInspectable704 = composed704 ? this : null;
            global::System.IntPtr ptr704;
            global::System.IntPtr innerPtr704;
            // CreateInstance returns the object pointer and, through the out parameter, an inner
            // pointer. The try block starts right after, so the inner pointer is released even if
            // setup fails.
            ptr704 = _IManipulationStartedRoutedEventArgsFactory.Instance.CreateInstance(baseInspectable704, out innerPtr704);
            try
            {
                // Init uses the composed flag and both pointers to build _inner. Everything below
                // reads _inner, so nothing can move ahead of this call.
                global::WinRT.ComWrappersHelper.Init(composed704, this, ptr704, innerPtr704, out _inner);
                // The lambda reads _inner only when _default is first used. No interface wrapper
                // is created during construction.
                _defaultLazy = new global::System.Lazy<IManipulationStartedRoutedEventArgs>(() => (IManipulationStartedRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IManipulationStartedRoutedEventArgs), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releases the inner pointer from CreateInstance on every path, including when
                // Init or the assignments throw.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr704);
            }
        }

        /// <summary>
        /// Hides the base class's FromAbi with a version typed to this class. A zero pointer gives
        /// null, and any other pointer is resolved by MarshalInspectable.
        /// </summary>
        public static new global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default(global::System.IntPtr))
            {
                return default(global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs);
            }
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Adopts an existing native object. Passing DerivedComposed to the base stops the base
        /// from creating its own native object. _inner is then queried from objRef for the
        /// interface ID of the default interface's helper type.
        /// </summary>
        protected internal ManipulationStartedRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.IManipulationStartedRoutedEventArgs))));
            _defaultLazy = new global::System.Lazy<IManipulationStartedRoutedEventArgs>(() => (IManipulationStartedRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IManipulationStartedRoutedEventArgs), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Same pointer-identity equality as ManipulationPivot, with null standing for the zero
        /// pointer.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs x, global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs y) => (x is object ? x.ThisPtr : default(global::System.IntPtr)) == (y is object ? y.ThisPtr : default(global::System.IntPtr));
        public static bool operator !=(global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs x, global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Used by subclasses that manage their own composition. This constructor does not set
        /// _inner. _default instead wraps whatever NativeObject returns as a plain IInspectable,
        /// evaluated on first use.
        /// </summary>
        protected ManipulationStartedRoutedEventArgs(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<IManipulationStartedRoutedEventArgs>(() => (IManipulationStartedRoutedEventArgs)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// True only when the object is exactly this class. For a managed subclass it is false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Windows.UI.Xaml.Input.ManipulationStartedRoutedEventArgs);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private IManipulationStartedRoutedEventArgs AsInternal(InterfaceTag<IManipulationStartedRoutedEventArgs> _) => _default;
        /// <summary>Completes the manipulation on the element</summary>
        public void Complete()
        {
            // Forwards the call to the native object and returns nothing.
            _default.Complete();
        }

        /// <summary>
        /// Read-only pass-throughs. Container and Cumulative expose projected Windows Runtime
        /// types, and every read goes to the native object.
        /// </summary>
        public global::Windows.UI.Xaml.UIElement Container => _default.Container;
        public global::Windows.UI.Input.ManipulationDelta Cumulative => _default.Cumulative;
        /// <summary>
        /// The only writable member of this class. The assigned value is stored on the native
        /// object.
        /// </summary>
        public bool Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }

        public global::Windows.Devices.Input.PointerDeviceType PointerDeviceType => _default.PointerDeviceType;
        /// <summary>
        /// Position is read from the native object on each access, with nothing cached on the
        /// managed side.
        /// </summary>
        public global::Windows.Foundation.Point Position => _default.Position;
        /// <summary>
        /// Defers to RoutedEventArgs, so interfaces the base reports as overridable are left
        /// NotHandled by the query handler below.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Same query handling as ManipulationPivot: it declines overridable interfaces and
        /// IInspectable, asks the native object for everything else, and returns an added reference
        /// on success.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if ((IsOverridableInterface(iid)) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _;
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out _);
            if (hr < 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            using (_)
            {
                ppv = _.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }

        internal partial class _IManipulationStartedRoutedEventArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr
            {
                get
                {
                    return _obj.ThisPtr;
                }
            }

            static _IManipulationStartedRoutedEventArgsFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IManipulationStartedRoutedEventArgsFactory>();
            }

            internal static _IManipulationStartedRoutedEventArgsFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ManipulationStartingRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same pointer lookup as the other wrappers, with _inner read first.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is object)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Lazily resolved default interface. Every property below reads and writes through it.
        /// </summary>
        private global::Windows.UI.Xaml.Input.IManipulationStartingRoutedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a default native instance and passes it to a chained constructor. After that,
        /// the body registers this wrapper for its pointer and calls Init, in that order, because
        /// registration needs _inner.
        /// </summary>
        public ManipulationStartingRoutedEventArgs() : this(global::WinRT.ActivationFactory<Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null. Any other pointer is resolved by MarshalInspectable into this
        /// class's wrapper.
        /// </summary>
        public static new global::Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default(global::System.IntPtr))
            {
                return default(global::Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs);
            }
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing native object. The base receives DerivedComposed so it creates
        /// nothing, and _inner is queried for the default interface.
        /// </summary>
        internal ManipulationStartingRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.IManipulationStartingRoutedEventArgs))));
            _defaultLazy = new global::System.Lazy<IManipulationStartingRoutedEventArgs>(() => (IManipulationStartingRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IManipulationStartingRoutedEventArgs), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Equality is by native pointer, with null treated as the zero pointer, as in the classes
        /// above.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs x, global::Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs y) => (x is object ? x.ThisPtr : default(global::System.IntPtr)) == (y is object ? y.ThisPtr : default(global::System.IntPtr));
        public static bool operator !=(global::Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs x, global::Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Input.ManipulationStartingRoutedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The class is sealed, so this is always true rather than depending on the runtime type.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private IManipulationStartingRoutedEventArgs AsInternal(InterfaceTag<IManipulationStartingRoutedEventArgs> _) => _default;
        /// <summary>
        /// Unlike ManipulationStartedRoutedEventArgs, Container here also has a setter, which
        /// forwards to the native object.
        /// </summary>
        public global::Windows.UI.Xaml.UIElement Container
        {
            get => _default.Container;
            set => _default.Container = value;
        }

        public bool Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }

        /// <summary>
        /// Mode reads and writes a ManipulationModes value on the native object.
        /// </summary>
        public global::Windows.UI.Xaml.Input.ManipulationModes Mode
        {
            get => _default.Mode;
            set => _default.Mode = value;
        }

        /// <summary>
        /// Pivot takes and returns ManipulationPivot wrappers, which compare by native pointer. A
        /// pivot read back can be a different wrapper object that still equals the one assigned.
        /// </summary>
        public global::Windows.UI.Xaml.Input.ManipulationPivot Pivot
        {
            get => _default.Pivot;
            set => _default.Pivot = value;
        }

        /// <summary>
        /// Defers to RoutedEventArgs for the interfaces that the query handler must leave to
        /// default handling.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Same query logic as the other wrappers. The caller gets a pointer only when TryAs
        /// succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if ((IsOverridableInterface(iid)) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _;
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out _);
            if (hr < 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            using (_)
            {
                ppv = _.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public sealed partial class NoFocusCandidateFoundEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same pointer lookup as the other wrappers, with _inner read first.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is object)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Lazily resolved default interface behind every member of this class.
        /// </summary>
        private global::Windows.UI.Xaml.Input.INoFocusCandidateFoundEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer gives null. Any other pointer is resolved by MarshalInspectable into this
        /// class's wrapper.
        /// </summary>
        public static new global::Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default(global::System.IntPtr))
            {
                return default(global::Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs);
            }
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Adopts an existing native object. The base gets DerivedComposed so it creates no object
        /// of its own, and _inner is queried for the default interface.
        /// </summary>
        internal NoFocusCandidateFoundEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.INoFocusCandidateFoundEventArgs))));
            _defaultLazy = new global::System.Lazy<INoFocusCandidateFoundEventArgs>(() => (INoFocusCandidateFoundEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(INoFocusCandidateFoundEventArgs), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Pointer-identity equality, as in the classes above.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs x, global::Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs y) => (x is object ? x.ThisPtr : default(global::System.IntPtr)) == (y is object ? y.ThisPtr : default(global::System.IntPtr));
        public static bool operator !=(global::Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs x, global::Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Input.NoFocusCandidateFoundEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The class is sealed, so this is always true.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private INoFocusCandidateFoundEventArgs AsInternal(InterfaceTag<INoFocusCandidateFoundEventArgs> _) => _default;
        /// <summary>
        /// Direction and InputDevice are read-only values read from the native object on each
        /// access.
        /// </summary>
        public global::Windows.UI.Xaml.Input.FocusNavigationDirection Direction => _default.Direction;
        /// <summary>
        /// Handled is the one writable member here, and the value is stored on the native object.
        /// </summary>
        public bool Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }

        public global::Windows.UI.Xaml.Input.FocusInputDeviceKind InputDevice => _default.InputDevice;
        /// <summary>
        /// Defers to RoutedEventArgs for which interfaces stay with default handling.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Same query logic as the other wrappers: overridable interfaces and IInspectable are
        /// declined, and anything else is asked of the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if ((IsOverridableInterface(iid)) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _;
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out _);
            if (hr < 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            using (_)
            {
                ppv = _.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Pointer : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same pointer lookup as the other wrappers, with _inner read first.
        /// </summary>
        private global::System.IntPtr ThisPtr
        {
            get
            {
                if (_inner is object)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Lazily resolved default interface behind the four read-only properties.
        /// </summary>
        private global::Windows.UI.Xaml.Input.IPointer _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer gives null. Any other pointer is resolved by MarshalInspectable into a
        /// Pointer wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.Pointer FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == default(global::System.IntPtr))
            {
                return default(global::Windows.UI.Xaml.Input.Pointer);
            }
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Input.Pointer>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Two Pointer wrappers are equal only when they wrap the same native pointer. Equal
        /// PointerId values alone do not make them equal.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.Pointer x, global::Windows.UI.Xaml.Input.Pointer y) => (x is object ? x.ThisPtr : default(global::System.IntPtr)) == (y is object ? y.ThisPtr : default(global::System.IntPtr));
        public static bool operator !=(global::Windows.UI.Xaml.Input.Pointer x, global::Windows.UI.Xaml.Input.Pointer y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Input.Pointer other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Input.Pointer that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The class is sealed, so this is always true.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject { get => _inner; }
        private IPointer AsInternal(InterfaceTag<IPointer> _) => _default;
        /// <summary>
        /// All four properties are read-only and are read from the native object on each access, so
        /// their values can differ from one read to the next.
        /// </summary>
        public bool IsInContact => _default.IsInContact;
        public bool IsInRange => _default.IsInRange;
        public global::Windows.Devices.Input.PointerDeviceType PointerDeviceType => _default.PointerDeviceType;
        public uint PointerId => _default.PointerId;
        /// <summary>
        /// Always false, as in ManipulationPivot, so only IInspectable is declined up front.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Same query logic as the other wrappers. A negative HRESULT from TryAs gives NotHandled
        /// with ppv left at zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if ((IsOverridableInterface(iid)) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> _;
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out _);
            if (hr < 0) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            using (_)
            {
                ppv = _.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
