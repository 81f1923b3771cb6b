/*
 * Defines managed wrappers for Windows Runtime input types, and each one forwards its work to a
 * native object reference. Every instance class keeps an interface reference in _inner. It builds
 * a default-interface wrapper on first use through _defaultLazy, and its properties and methods
 * delegate to that wrapper. Identity is based on the native pointer, so equality and hashing
 * compare and hash that pointer rather than the managed wrapper. AccessKeyManager exposes only
 * static members, and these reach the runtime class through two singleton statics objects. The COM
 * query hook has the same shape in every class: it passes interface requests down to the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
namespace Windows.UI.Xaml.Input
{
    /// <summary>
    /// There are no docs for AccessKeyManager.<br />
    /// this class is accessible from Windows 10 onwards version Windows 10.0.14393.0
    /// </summary>
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class AccessKeyManager : ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        internal partial class _IAccessKeyManagerStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casting through object lets the dynamic interface castable machinery resolve the
            /// statics interface at run time, because this class does not declare that interface.
            /// </summary>
            internal static global::Windows.UI.Xaml.Input.IAccessKeyManagerStatics Instance => (global::Windows.UI.Xaml.Input.IAccessKeyManagerStatics)(object)_instance;
            /// <summary>
            /// The static constructor runs once before the first use of Instance, so every caller
            /// shares the same statics object.
            /// </summary>
            static _IAccessKeyManagerStatics()
            {
                _instance = new global::Windows.UI.Xaml.Input.AccessKeyManager._IAccessKeyManagerStatics();
            }
            /// <summary>
            /// The statics object is backed by _obj and not by an _inner field.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Returns false so the runtime does not treat this helper as a wrapper it can unwrap
            /// to a native pointer.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
        internal partial class _IAccessKeyManagerStatics2 : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Same pattern as the first statics helper, but it targets the second statics
            /// interface, which holds members added in a later release.
            /// </summary>
            internal static global::Windows.UI.Xaml.Input.IAccessKeyManagerStatics2 Instance => (global::Windows.UI.Xaml.Input.IAccessKeyManagerStatics2)(object)_instance;
            /// <summary>
            /// Created once per process, the first time Instance is read.
            /// </summary>
            static _IAccessKeyManagerStatics2()
            {
                _instance = new global::Windows.UI.Xaml.Input.AccessKeyManager._IAccessKeyManagerStatics2();
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
        /// <summary>
        /// Raw native pointer for this wrapper, used by equality and hashing. If _inner is null, it
        /// falls back to the explicit NativeObject implementation.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The lazy value is created on first access, and the interface wrapper is reused after
        /// that.
        /// </summary>
        private global::Windows.UI.Xaml.Input.IAccessKeyManager _default => (global::Windows.UI.Xaml.Input.IAccessKeyManager)_defaultLazy.Value;

        /// <summary>
        /// Asks the activation factory built in the static constructor for another interface on the
        /// runtime class, for example a statics interface not projected here.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Forwards to the shared statics object. No instance state is involved.
        /// </summary>
        public static void ExitDisplayMode()
        {
            _IAccessKeyManagerStatics.Instance.ExitDisplayMode();
        }

        /// <summary>
        /// Read-only. It is fetched from the native statics object on every call, so the value is
        /// never cached here.
        /// </summary>
        public static bool IsDisplayModeEnabled
        {
            get
            {
                return _IAccessKeyManagerStatics.Instance.IsDisplayModeEnabled;
            }
        }

        /// <summary>
        /// Needs a newer platform than the class itself, because the property lives on the second
        /// statics interface.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public static bool AreKeyTipsEnabled
        {
            get
            {
                return _IAccessKeyManagerStatics2.Instance.AreKeyTipsEnabled;
            }

            // Sets the value through the second statics object, so the change goes straight to the
            // native side.
            set
            {
                _IAccessKeyManagerStatics2.Instance.AreKeyTipsEnabled = value;
            }
        }

        /// <summary>
        /// Both accessors forward the same delegate, so a remove only detaches a handler if the
        /// same delegate was added earlier.
        /// </summary>
        public static event global::Windows.Foundation.TypedEventHandler<System.Object, System.Object> IsDisplayModeEnabledChanged
        {
            add
            {
                _IAccessKeyManagerStatics.Instance.IsDisplayModeEnabledChanged += value;
            }
            remove
            {
                _IAccessKeyManagerStatics.Instance.IsDisplayModeEnabledChanged -= value;
            }
        }

        /// <summary>
        /// A zero pointer gives null without calling the marshaler. Any other pointer is wrapped or
        /// mapped through the inspectable marshaler.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.AccessKeyManager FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.AccessKeyManager>.FromAbi(thisPtr);

        /// <summary>
        /// Two references are equal when they point at the same native object. A null side counts
        /// as IntPtr.Zero, so null == null is true and a live wrapper never equals null.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.AccessKeyManager x, global::Windows.UI.Xaml.Input.AccessKeyManager y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        /// <summary>
        /// Defined as the negation of ==, so both operators always agree.
        /// </summary>
        public static bool operator !=(global::Windows.UI.Xaml.Input.AccessKeyManager x, global::Windows.UI.Xaml.Input.AccessKeyManager y) => !(x == y);
        /// <summary>
        /// Delegates to the pointer-based operator, so two different managed wrappers over one
        /// native object are equal.
        /// </summary>
        public bool Equals(AccessKeyManager other) => (this == other);
        /// <summary>
        /// A non-AccessKeyManager argument, including null, fails the type test and gives false.
        /// </summary>
        public override bool Equals(object obj) => obj is AccessKeyManager that && this == that;
        /// <summary>
        /// Hashes the native pointer, which keeps hashing consistent with the pointer-based
        /// equality above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Returns true so interop code may unwrap this object to its native reference instead of
        /// wrapping it again.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lets the projection resolve the default interface by tag without a runtime query.
        /// </summary>
        private IAccessKeyManager AsInternal(InterfaceTag<IAccessKeyManager> _) => _default;
        /// <summary>
        /// This class has no overridable interfaces, so the first query check can only pass for
        /// IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// COM calls this for every interface query on the managed object. NotHandled hands the
        /// request back to the default runtime logic, and Handled returns the native interface.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // The out pointer is cleared first, so every NotHandled path leaves it zero.
            ppv = default;
            // IInspectable is always left to the runtime's own handling and is never forwarded to
            // the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the native object does not support the requested interface,
            // so the query falls back to the default behavior.
            if (((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Disposing objRef drops only the temporary reference from TryAs. GetRef hands back a
            // pointer with its own reference for the caller.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        /// <summary>
        /// Builds the activation factory from the namespace and class name. It runs before As or
        /// any other static member use.
        /// </summary>
        static AccessKeyManager()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Input", "Windows.UI.Xaml.Input.AccessKeyManager");
        }

        /// <summary>
        /// Wraps _inner so the default interface is served by a single-interface object, with no
        /// per-call casting.
        /// </summary>
        private IAccessKeyManager CreateDefaultInterface() => (IAccessKeyManager)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IAccessKeyManager), _inner);

    }
    /// <summary>
    /// There are no docs for CanExecuteRequestedEventArgs.<br />
    /// this class is accessible from Windows 10 onwards version Windows 10.0.17763.0
    /// </summary>
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x70000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public sealed partial class CanExecuteRequestedEventArgs : ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Falls back to the explicit NativeObject implementation when _inner is null. Equality and
        /// hashing use this pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The default interface wrapper is built on first access and shared after that.
        /// </summary>
        private global::Windows.UI.Xaml.Input.ICanExecuteRequestedEventArgs _default => (global::Windows.UI.Xaml.Input.ICanExecuteRequestedEventArgs)_defaultLazy.Value;

        /// <summary>
        /// Returns null for a zero pointer. Otherwise the marshaler produces the managed wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.CanExecuteRequestedEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.CanExecuteRequestedEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Pointer identity, with null mapped to IntPtr.Zero. For example, two wrappers received
        /// for the same native event args compare equal.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.CanExecuteRequestedEventArgs x, global::Windows.UI.Xaml.Input.CanExecuteRequestedEventArgs y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Input.CanExecuteRequestedEventArgs x, global::Windows.UI.Xaml.Input.CanExecuteRequestedEventArgs y) => !(x == y);
        public bool Equals(CanExecuteRequestedEventArgs other) => (this == other);
        /// <summary>
        /// Gives false for null or for any object of another type.
        /// </summary>
        public override bool Equals(object obj) => obj is CanExecuteRequestedEventArgs that && this == that;
        /// <summary>
        /// Matches equality because both use ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native reference used by queries and the dynamic cast machinery.
        /// </summary>
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ICanExecuteRequestedEventArgs AsInternal(InterfaceTag<ICanExecuteRequestedEventArgs> _) => _default;
        /// <summary>
        /// The setter writes straight to the native event args, so the value is seen by whatever
        /// code reads them after the handler returns.
        /// </summary>
        public System.Boolean CanExecute
        {
            get => _default.CanExecute;
            set => _default.CanExecute = value;
        }
        /// <summary>
        /// Read-only, and fetched from the native side on every access.
        /// </summary>
        public System.Object Parameter
        {
            get => _default.Parameter;
        }
        /// <summary>
        /// Without overridable interfaces, only the IInspectable test can stop the query early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Passes interface queries to the native object, with the same flow as the other classes.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A failed query gives NotHandled with ppv still zero.
            if (((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // The using block releases the temporary reference after GetRef has taken one for the
            // caller.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        /// <summary>
        /// The single-interface wrapper over _inner that serves the default interface.
        /// </summary>
        private ICanExecuteRequestedEventArgs CreateDefaultInterface() => (ICanExecuteRequestedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ICanExecuteRequestedEventArgs), _inner);

    }
    /// <summary>
    /// There are no docs for CharacterReceivedRoutedEventArgs.<br />
    /// this class is accessible from Windows 10 onwards version Windows 10.0.16299.0
    /// </summary>
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x50000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed partial class CharacterReceivedRoutedEventArgs : RoutedEventArgs, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer used for identity. The value comes from _inner when it is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Cached default interface, created on first use.
        /// </summary>
        private global::Windows.UI.Xaml.Input.ICharacterReceivedRoutedEventArgs _default => (global::Windows.UI.Xaml.Input.ICharacterReceivedRoutedEventArgs)_defaultLazy.Value;
        /// <summary>
        /// Maps a zero pointer to null. Any other pointer goes through the inspectable marshaler.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.CharacterReceivedRoutedEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.CharacterReceivedRoutedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Passing the derived-composed marker tells the base constructor that this derived class
        /// supplies the native object, so the base does not activate one itself.
        /// </summary>
        internal CharacterReceivedRoutedEventArgs(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries the wrapped reference for this class's own interface by its IID, so _inner
            // points at the derived interface and not at the base one.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.ICharacterReceivedRoutedEventArgs))));
            // The lambda reads _inner when it runs, and because _inner is assigned on the line
            // above, the lazy value always sees it set.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Input.ICharacterReceivedRoutedEventArgs>(() => (global::Windows.UI.Xaml.Input.ICharacterReceivedRoutedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.ICharacterReceivedRoutedEventArgs), _inner));
            // Starts an empty cache for other interfaces that are resolved later.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Compares native pointers, with null mapped to IntPtr.Zero. Two nulls are equal.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.CharacterReceivedRoutedEventArgs x, global::Windows.UI.Xaml.Input.CharacterReceivedRoutedEventArgs y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Input.CharacterReceivedRoutedEventArgs x, global::Windows.UI.Xaml.Input.CharacterReceivedRoutedEventArgs y) => !(x == y);
        public bool Equals(CharacterReceivedRoutedEventArgs other) => (this == other);
        public override bool Equals(object obj) => obj is CharacterReceivedRoutedEventArgs that && this == that;
        /// <summary>
        /// Hash based on the pointer, consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private ICharacterReceivedRoutedEventArgs AsInternal(InterfaceTag<ICharacterReceivedRoutedEventArgs> _) => _default;
        /// <summary>
        /// Read-only. Each access reads the character from the native event args.
        /// </summary>
        public System.Char Character
        {
            get => _default.Character;
        }
        /// <summary>
        /// Writing true goes to the native args, where routing code can read it.
        /// </summary>
        public System.Boolean Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }
        /// <summary>
        /// Each access returns the physical key status reported by the native side.
        /// </summary>
        public Windows.UI.Core.CorePhysicalKeyStatus KeyStatus
        {
            get => _default.KeyStatus;
        }

        /// <summary>
        /// Defers to the base class, so any interface the base marks as overridable is also left to
        /// the runtime here.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Same query flow as the other classes, but the overridable check now includes whatever
        /// the base class reports.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the interface is missing, so the query is
            // NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // The temporary reference is released, and the pointer returned through ppv keeps its
            // own reference.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        /// <summary>
        /// Single-interface wrapper over _inner for the default interface.
        /// </summary>
        private ICharacterReceivedRoutedEventArgs CreateDefaultInterface() => (ICharacterReceivedRoutedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ICharacterReceivedRoutedEventArgs), _inner);

    }
    /// <summary>
    /// There are no docs for ContextRequestedEventArgs.<br />
    /// this class is accessible from Windows 10 onwards version Windows 10.0.14393.0
    /// </summary>
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class ContextRequestedEventArgs : RoutedEventArgs, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer identity for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private global::Windows.UI.Xaml.Input.IContextRequestedEventArgs _default => (global::Windows.UI.Xaml.Input.IContextRequestedEventArgs)_defaultLazy.Value;

        /// <summary>
        /// Activates a new native instance and passes the reference to the internal constructor,
        /// which sets _inner before this body runs.
        /// </summary>
        public ContextRequestedEventArgs() : this((IObjectReference)WinRT.ActivationFactory<ContextRequestedEventArgs>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Registering depends on ThisPtr, which is only valid after the chained constructor
            // has set _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Initializes the wrapper support for the new _inner, with the flag passed as false.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Null for a zero pointer. Otherwise the marshaler returns or builds a wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.ContextRequestedEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.ContextRequestedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// The marker argument stops the base from creating its own native object.
        /// </summary>
        internal ContextRequestedEventArgs(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the reference to this class's default interface by IID.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.IContextRequestedEventArgs))));
            // The lazy wrapper runs later and reads _inner, which was just assigned.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Input.IContextRequestedEventArgs>(() => (global::Windows.UI.Xaml.Input.IContextRequestedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IContextRequestedEventArgs), _inner));
            // Empty cache for other interfaces.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Identity through the native pointer, with null treated as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.ContextRequestedEventArgs x, global::Windows.UI.Xaml.Input.ContextRequestedEventArgs y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Input.ContextRequestedEventArgs x, global::Windows.UI.Xaml.Input.ContextRequestedEventArgs y) => !(x == y);
        public bool Equals(ContextRequestedEventArgs other) => (this == other);
        public override bool Equals(object obj) => obj is ContextRequestedEventArgs that && this == that;
        /// <summary>
        /// Hash consistent with pointer equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private IContextRequestedEventArgs AsInternal(InterfaceTag<IContextRequestedEventArgs> _) => _default;
        /// <summary>
        /// Returns false when no position is available. Otherwise point holds the position relative
        /// to relativeTo, as computed on the native side.
        /// </summary>
        public System.Boolean TryGetPosition(global::Windows.UI.Xaml.UIElement relativeTo, out global::Windows.Foundation.Point point ) => _default.TryGetPosition(relativeTo ,out point);
        /// <summary>
        /// Both get and set go to the native args, so no local copy is ever kept.
        /// </summary>
        public System.Boolean Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }

        /// <summary>
        /// Uses the base class's overridable interface rules.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// COM query hook, the same as in the other classes.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Negative HRESULT, so NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Releases the temporary reference and keeps the one returned to the caller.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        /// <summary>
        /// Builds the default-interface wrapper around _inner.
        /// </summary>
        private IContextRequestedEventArgs CreateDefaultInterface() => (IContextRequestedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IContextRequestedEventArgs), _inner);

    }
    /// <summary>
    /// There are no docs for DoubleTappedRoutedEventArgs.<br />
    /// this class is accessible from Windows 10 onwards version Windows 10.0.10240.0
    /// </summary>
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DoubleTappedRoutedEventArgs : RoutedEventArgs, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer behind this wrapper.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Cached default interface.
        /// </summary>
        private global::Windows.UI.Xaml.Input.IDoubleTappedRoutedEventArgs _default => (global::Windows.UI.Xaml.Input.IDoubleTappedRoutedEventArgs)_defaultLazy.Value;

        /// <summary>
        /// Creates a native instance through the activation factory, then chains to the internal
        /// constructor.
        /// </summary>
        public DoubleTappedRoutedEventArgs() : this((IObjectReference)WinRT.ActivationFactory<DoubleTappedRoutedEventArgs>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Registration uses ThisPtr, so it has to come after the chained constructor has
            // assigned _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Initializes the wrapper support for the freshly activated reference.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null. Any other pointer is marshaled to a wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.DoubleTappedRoutedEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.DoubleTappedRoutedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// The derived-composed marker keeps the base from activating a second native object.
        /// </summary>
        internal DoubleTappedRoutedEventArgs(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Takes this class's interface from the given reference by IID.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.IDoubleTappedRoutedEventArgs))));
            // The lambda captures this and reads _inner when the value is first requested.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Input.IDoubleTappedRoutedEventArgs>(() => (global::Windows.UI.Xaml.Input.IDoubleTappedRoutedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IDoubleTappedRoutedEventArgs), _inner));
            // Empty cache for interfaces resolved later.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Equal when both sides have the same native pointer. A null side counts as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.DoubleTappedRoutedEventArgs x, global::Windows.UI.Xaml.Input.DoubleTappedRoutedEventArgs y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Input.DoubleTappedRoutedEventArgs x, global::Windows.UI.Xaml.Input.DoubleTappedRoutedEventArgs y) => !(x == y);
        public bool Equals(DoubleTappedRoutedEventArgs other) => (this == other);
        public override bool Equals(object obj) => obj is DoubleTappedRoutedEventArgs that && this == that;
        /// <summary>
        /// Hash matches pointer equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private IDoubleTappedRoutedEventArgs AsInternal(InterfaceTag<IDoubleTappedRoutedEventArgs> _) => _default;
        /// <summary>
        /// The native side computes the position relative to the given element.
        /// </summary>
        public Windows.Foundation.Point GetPosition(global::Windows.UI.Xaml.UIElement relativeTo)
        {
            return _default.GetPosition(relativeTo);
        }
        /// <summary>
        /// Forwards reads and writes to the native args.
        /// </summary>
        public System.Boolean Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }
        /// <summary>
        /// Read-only device type, reported by the native args.
        /// </summary>
        public Windows.Devices.Input.PointerDeviceType PointerDeviceType
        {
            get => _default.PointerDeviceType;
        }

        /// <summary>
        /// Uses the base class's list of overridable interfaces.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Forwards COM interface queries to the native object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the interface is unsupported, so the query is NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Drops the temporary reference. The pointer handed out carries its own reference.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        /// <summary>
        /// Wraps _inner as the default interface.
        /// </summary>
        private IDoubleTappedRoutedEventArgs CreateDefaultInterface() => (IDoubleTappedRoutedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IDoubleTappedRoutedEventArgs), _inner);

    }
    /// <summary>
    /// There are no docs for ExecuteRequestedEventArgs.<br />
    /// this class is accessible from Windows 10 onwards version Windows 10.0.17763.0
    /// </summary>
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x70000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public sealed partial class ExecuteRequestedEventArgs : ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer used for identity, taken from _inner when it is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Lazily created default interface.
        /// </summary>
        private global::Windows.UI.Xaml.Input.IExecuteRequestedEventArgs _default => (global::Windows.UI.Xaml.Input.IExecuteRequestedEventArgs)_defaultLazy.Value;

        /// <summary>
        /// Returns null for zero. Otherwise the marshaler produces the wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.ExecuteRequestedEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.ExecuteRequestedEventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Pointer comparison, with null treated as IntPtr.Zero, so null == null holds.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Input.ExecuteRequestedEventArgs x, global::Windows.UI.Xaml.Input.ExecuteRequestedEventArgs y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Input.ExecuteRequestedEventArgs x, global::Windows.UI.Xaml.Input.ExecuteRequestedEventArgs y) => !(x == y);
        public bool Equals(ExecuteRequestedEventArgs other) => (this == other);
        public override bool Equals(object obj) => obj is ExecuteRequestedEventArgs that && this == that;
        /// <summary>
        /// Hash of the native pointer, in line with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private IExecuteRequestedEventArgs AsInternal(InterfaceTag<IExecuteRequestedEventArgs> _) => _default;
        /// <summary>
        /// Read-only parameter, fetched from the native args on each access.
        /// </summary>
        public System.Object Parameter
        {
            get => _default.Parameter;
        }
        /// <summary>
        /// No overridable interfaces, so only IInspectable stops the query early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Same query pattern: IInspectable and failed queries are NotHandled, and anything else
        /// returns the native interface.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT leaves ppv zero and gives NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Disposing objRef releases only the temporary reference.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }

        /// <summary>
        /// Builds the single-interface wrapper for the default interface over _inner.
        /// </summary>
        private IExecuteRequestedEventArgs CreateDefaultInterface() => (IExecuteRequestedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IExecuteRequestedEventArgs), _inner);

    }
}
