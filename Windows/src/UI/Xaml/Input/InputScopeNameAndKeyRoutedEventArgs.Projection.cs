/*
 * Wraps two native Windows Runtime objects, an input scope name and the arguments of a key event,
 * in managed classes whose members forward calls to lazily built interface views over one shared
 * object reference. Each instance is set up by the objRef constructor, which queries the native
 * object for the class's default interface and keeps the result in _inner. The public
 * InputScopeName constructors first get that native object from the activation factory or from a
 * factory that takes a name value, then register the new wrapper with ComWrappers. Equality and
 * hashing use the native pointer, so two wrappers of one native object compare equal. GetInterface
 * answers interface queries that arrive from native code by asking the same object reference.
 */
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "NameValue")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class InputScopeName : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that identity is based on. It reads _inner when that is set and falls
        /// back to the IWinRTObject NativeObject only when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Default interface view, built by _defaultLazy on first access. NameValue reads and
        /// writes through it.
        /// </summary>
        private global::Windows.UI.Xaml.Input.IInputScopeName _default => _defaultLazy.Value;

        /// <summary>
        /// Activates a default native instance and passes its reference to the objRef constructor,
        /// which runs first and fills _inner. Only then is this wrapper registered for ThisPtr, so
        /// that the native pointer maps back to this managed object. Init runs last, on the _inner
        /// that is now set.
        /// </summary>
        public InputScopeName()
            : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Input.InputScopeName>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Runs the lambda before the chained constructor does, so the factory's raw pointer is
        /// already wrapped in an object reference when the objRef constructor receives it.
        /// </summary>
        public InputScopeName(global::Windows.UI.Xaml.Input.InputScopeNameValue nameValue)
            : this(((System.Func<WinRT.IObjectReference>)(() =>
            {
                var ptr = global::Windows.UI.Xaml.Input.InputScopeName._IInputScopeNameFactory.Instance.CreateInstance(nameValue);
                try
                {
                    // The wrapped reference is what the objRef constructor receives. The raw
                    // pointer itself is released in the finally block.
                    return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
                }
                finally
                {
                    // Disposes the pointer from CreateInstance whether wrapping succeeds or
                    // throws.
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
                }
            }
            ))())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null. Any other pointer goes through inspectable marshalling, which
        /// can return a wrapper that already exists for that object.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.InputScopeName FromAbi(global::System.IntPtr thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.InputScopeName>.FromAbi(thisPtr);

        /// <summary>
        /// Creates a projection for the WinRT type "Windows.UI.Xaml.Input.InputScopeName".
        /// </summary>
        internal InputScopeName(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Keeps the interface reference that this query returns rather than objRef itself, so
            // every later call and ThisPtr goes through the default interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Input.IInputScopeName).GetHelperType()));
            // Deferred so that the single-interface view over _inner is only allocated once a
            // member such as NameValue is first used.
            _defaultLazy = new global::System.Lazy<IInputScopeName>(() => (global::Windows.UI.Xaml.Input.IInputScopeName)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IInputScopeName), _inner));
            // Left empty: InputScopeName uses no interface beyond its default one.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// A null operand counts as IntPtr.Zero. So null == null is true, null compared with a live
        /// wrapper is false, and two distinct wrappers of the same native pointer are equal.
        /// </summary>
        public static bool operator ==(InputScopeName x, InputScopeName y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(InputScopeName x, InputScopeName y) => !(x == y);
        public bool Equals(InputScopeName other) => this == other;
        public override bool Equals(object obj) => obj is InputScopeName other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal also hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IInputScopeName AsInternal(InterfaceTag<global::Windows.UI.Xaml.Input.IInputScopeName> _) => _default;

        /// <summary>
        /// Every get and set is a call on the native object through the default interface. Nothing
        /// is cached on the managed side.
        /// </summary>
        public global::Windows.UI.Xaml.Input.InputScopeNameValue NameValue { get => _default.NameValue; set => _default.NameValue = value; }
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Called when native code asks this wrapper for an interface by IID.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first, so every NotHandled path returns a zero pointer.
            ppv = global::System.IntPtr.Zero;

            // Overridable interfaces and IInspectable are returned NotHandled, leaving them to the
            // runtime's default handling instead of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }


            // Any other IID is forwarded to the native object. A non-negative HRESULT means the
            // object supports it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The temporary reference from TryAs is disposed when this block exits. GetRef
                // supplies a separate reference that is handed to the caller through ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // The native object rejected the IID, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IInputScopeName jte() => (global::Windows.UI.Xaml.Input.IInputScopeName)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IInputScopeName), _inner);

        internal partial class _IInputScopeNameFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// One factory shared by all callers, created by WeakLazy on first use.
            /// </summary>
            internal static global::Windows.UI.Xaml.Input.InputScopeName._IInputScopeNameFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IInputScopeNameFactory()
            {
                // Sets _instance before any access to Instance can read it.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Input.InputScopeName._IInputScopeNameFactory>();
            }
        }
    }
}
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class KeyRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same rule as InputScopeName: use _inner when set, otherwise fall back to NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs _default => _defaultLazy.Value;

        /// <summary>
        /// KeyRoutedEventArgs has no public constructor, so callers get instances from native
        /// pointers here. A zero pointer gives null.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.KeyRoutedEventArgs FromAbi(global::System.IntPtr thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.KeyRoutedEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Creates a projection for the WinRT type "Windows.UI.Xaml.Input.KeyRoutedEventArgs".
        /// </summary>
        internal KeyRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries for the default key-event interface and keeps only that reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IKeyRoutedEventArgs>(() => (global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs), _inner));
            // Holds the later interface versions, keyed by their type. Each is a Lazy, so the
            // native object is queried only when a member of that version is first used.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // Falls back to NativeObject if _inner is null when the view is built.
                [typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2)] = new global::System.Lazy<IKeyRoutedEventArgs2>(() => (global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3)] = new global::System.Lazy<IKeyRoutedEventArgs3>(() => (global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))
            };
        }

        /// <summary>
        /// Pointer equality, with null treated as zero, as in InputScopeName.
        /// </summary>
        public static bool operator ==(KeyRoutedEventArgs x, KeyRoutedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(KeyRoutedEventArgs x, KeyRoutedEventArgs y) => !(x == y);
        public bool Equals(KeyRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is KeyRoutedEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs> _) => _default;

        /// <summary>
        /// Looks up the entry for IKeyRoutedEventArgs2 and casts it back to its Lazy. The cast
        /// holds only while the stored Lazy matches the key type set in the constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2> _) => ((global::System.Lazy<IKeyRoutedEventArgs2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2)]).Value;

        /// <summary>
        /// Same lookup as above, for IKeyRoutedEventArgs3, which DeviceId reads.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3 AsInternal(InterfaceTag<global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3> _) => ((global::System.Lazy<IKeyRoutedEventArgs3>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3)]).Value;

        /// <summary>
        /// DeviceId needs the third interface version. It is marked for build 14393, later than the
        /// 10240 required for the class itself.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public string DeviceId => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3>()).DeviceId;
        /// <summary>
        /// Setting Handled writes through to the native event arguments, so the change is visible
        /// beyond this wrapper.
        /// </summary>
        public bool Handled { get => _default.Handled; set => _default.Handled = value; }
        public global::Windows.System.VirtualKey Key => _default.Key;
        public global::Windows.UI.Core.CorePhysicalKeyStatus KeyStatus => _default.KeyStatus;

        /// <summary>Gets the <see cref="Windows.System.VirtualKey"/> value of the key that originally raised the event.</summary>
        public global::Windows.System.VirtualKey OriginalKey => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2>()).OriginalKey;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Same query handling as InputScopeName: IInspectable and overridable IIDs are left
        /// NotHandled, other IIDs are asked of the native object, and a supported IID returns a new
        /// reference through ppv.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }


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

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs jtf() => (global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs), _inner);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2 jtg() => (global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3 jth() => (global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
    }
}
