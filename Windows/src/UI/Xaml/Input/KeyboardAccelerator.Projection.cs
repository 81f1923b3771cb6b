/*
 * Wraps a native keyboard accelerator in a class that managed code may subclass. The public
 * constructor asks the factory to create the native object, passing this wrapper as the outer
 * object when the runtime type is a subclass, and keeps the inner reference in _inner. A protected
 * overload lets derived classes skip this step. Instance members and the Invoked event forward to
 * the default interface, and the static dependency property identifiers come from a shared statics
 * object; both helpers are created lazily. Equality compares native pointers, and GetInterface
 * answers native interface queries.
 */
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class KeyboardAccelerator : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when set, otherwise falls back to NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::Windows.UI.Xaml.Input.IKeyboardAccelerator _default => _defaultLazy.Value;

        public KeyboardAccelerator() :
            base(global::WinRT.DerivedComposed.Instance)
        {
            // True for any derived type. For example, class MyAccel : KeyboardAccelerator gives
            // true, while a plain KeyboardAccelerator gives false.
            bool isAggregation = GetType() != typeof(KeyboardAccelerator);
            // Passes this as the outer object only when aggregating; otherwise the factory
            // receives null.
            object baseInspectable = isAggregation ? this : null;
            nint composed, inner;
            // Returns the composed object pointer and writes the inner pointer through the out
            // argument.
            composed = global::Windows.UI.Xaml.Input.KeyboardAccelerator._IKeyboardAcceleratorFactory.Instance.CreateInstance(baseInspectable, out inner);
            try
            {
                // Receives both pointers and the aggregation flag, and fills _inner from them.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new global::System.Lazy<IKeyboardAccelerator>(() => (global::Windows.UI.Xaml.Input.IKeyboardAccelerator)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyboardAccelerator), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // In a finally block, so the inner pointer that CreateInstance returned is
                // released whether Init succeeds or throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        // Helper to allow implementing interfaces on a composable class.
        protected KeyboardAccelerator(global::WinRT.DerivedComposed _) : base(_)
        {
            // Leaves _inner unset. The default view here wraps NativeObject as a plain
            // IInspectable rather than as a single-interface object.
            _defaultLazy = new global::System.Lazy<IKeyboardAccelerator>(() => (global::Windows.UI.Xaml.Input.IKeyboardAccelerator)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }


        /// <summary>
        /// Casts the activation factory created in the static constructor to the requested
        /// interface.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Each read goes through the shared statics object, and the identifier comes from the
        /// native side. The same holds for the three properties below.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty IsEnabledProperty => global::Windows.UI.Xaml.Input.KeyboardAccelerator._IKeyboardAcceleratorStatics.Instance.IsEnabledProperty;

        public static global::Windows.UI.Xaml.DependencyProperty KeyProperty => global::Windows.UI.Xaml.Input.KeyboardAccelerator._IKeyboardAcceleratorStatics.Instance.KeyProperty;

        public static global::Windows.UI.Xaml.DependencyProperty ModifiersProperty => global::Windows.UI.Xaml.Input.KeyboardAccelerator._IKeyboardAcceleratorStatics.Instance.ModifiersProperty;

        public static global::Windows.UI.Xaml.DependencyProperty ScopeOwnerProperty => global::Windows.UI.Xaml.Input.KeyboardAccelerator._IKeyboardAcceleratorStatics.Instance.ScopeOwnerProperty;

        public static global::Windows.UI.Xaml.Input.KeyboardAccelerator FromAbi(global::System.IntPtr thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.KeyboardAccelerator>.FromAbi(thisPtr);

        /// <summary>
        /// Creates a projection for the WinRT type "Windows.UI.Xaml.Input.KeyboardAccelerator".
        /// </summary>
        protected internal KeyboardAccelerator(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries for the default accelerator interface and keeps only that reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Input.IKeyboardAccelerator).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IKeyboardAccelerator>(() => (global::Windows.UI.Xaml.Input.IKeyboardAccelerator)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyboardAccelerator), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// A null operand counts as IntPtr.Zero, so null == null is true and two wrappers of one
        /// native pointer are equal.
        /// </summary>
        public static bool operator ==(KeyboardAccelerator x, KeyboardAccelerator y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(KeyboardAccelerator x, KeyboardAccelerator y) => !(x == y);
        public bool Equals(KeyboardAccelerator other) => this == other;
        public override bool Equals(object obj) => obj is KeyboardAccelerator other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True only when the runtime type is exactly KeyboardAccelerator. For any derived type it
        /// is false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(KeyboardAccelerator);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyboardAccelerator AsInternal(InterfaceTag<global::Windows.UI.Xaml.Input.IKeyboardAccelerator> _) => _default;

        /// <summary>Occurs when the keyboard accelerator is invoked.</summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.Input.KeyboardAccelerator, global::Windows.UI.Xaml.Input.KeyboardAcceleratorInvokedEventArgs> Invoked { add => _default.Invoked += value; remove => _default.Invoked -= value; }

        /// <summary>Gets or sets a value indicating whether the keyboard accelerator is currently enabled and able to be invoked.</summary>
        public bool IsEnabled { get => _default.IsEnabled; set => _default.IsEnabled = value; }

        /// <summary>Gets or sets the virtual key portion of the key combination required to invoke the keyboard accelerator.</summary>
        public global::Windows.System.VirtualKey Key { get => _default.Key; set => _default.Key = value; }

        /// <summary>Gets or sets special modifier keys that must also be pressed in order to invoke the keyboard accelerator.</summary>
        public global::Windows.System.VirtualKeyModifiers Modifiers { get => _default.Modifiers; set => _default.Modifiers = value; }

        /// <summary>Gets or sets the scope owner associated with the keyboard accelerator.</summary>
        public global::Windows.UI.Xaml.DependencyObject ScopeOwner { get => _default.ScopeOwner; set => _default.ScopeOwner = value; }
        /// <summary>
        /// Defers to the base class. GetInterface below leaves the IIDs it approves NotHandled.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Answers interface queries from native code.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // IIDs the base marks overridable, and IInspectable, are returned NotHandled for the
            // runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }


            // Other IIDs are forwarded to the native object. On success, the temporary reference
            // is disposed and ppv receives a separate reference from GetRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static KeyboardAccelerator()
        {
            // Names the runtime class by its namespace and full type name. As<I> reads this
            // factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Input", "Windows.UI.Xaml.Input.KeyboardAccelerator");
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyboardAccelerator jti() => (global::Windows.UI.Xaml.Input.IKeyboardAccelerator)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyboardAccelerator), _inner);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyboardAccelerator jtj() => (global::Windows.UI.Xaml.Input.IKeyboardAccelerator)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyboardAccelerator), _inner);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyboardAccelerator jtk() => (global::Windows.UI.Xaml.Input.IKeyboardAccelerator)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IKeyboardAcceleratorFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Created on first use through WeakLazy and shared by every public constructor call.
            /// </summary>
            internal static global::Windows.UI.Xaml.Input.KeyboardAccelerator._IKeyboardAcceleratorFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IKeyboardAcceleratorFactory()
            {
                // Sets _instance before any access to Instance can read it.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Input.KeyboardAccelerator._IKeyboardAcceleratorFactory>();
            }
        }

        internal partial class _IKeyboardAcceleratorStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casting through object to the statics interface goes through
            /// IDynamicInterfaceCastable, which the class implements, instead of a static interface
            /// implementation.
            /// </summary>
            internal static global::Windows.UI.Xaml.Input.IKeyboardAcceleratorStatics Instance => (global::Windows.UI.Xaml.Input.IKeyboardAcceleratorStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IKeyboardAcceleratorStatics()
            {
                // Initialised in the static constructor, so Instance never sees an unset field.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Input.KeyboardAccelerator._IKeyboardAcceleratorStatics>();
            }
        }
    }
}
