/*
 * Wraps three Windows Runtime XAML classes for .NET callers: a sound player with only static
 * members, an event trigger that creates its native object when constructed, and exception event
 * args that can also be built by a derived class. Each instance wrapper keeps its native reference
 * in _inner and builds its default interface on first use through _defaultLazy. Equality and
 * hashing compare native pointers, not managed instances. Each class implements
 * ICustomQueryInterface, so native interface queries are answered by the wrapped native object,
 * except IInspectable and any interface the type marks as overridable.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class ElementSoundPlayer :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Uses _inner when it is set and otherwise falls back to the IWinRTObject native object.
        /// The resulting address is what equality and hashing compare.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The default interface is created only on the first access, so merely constructing a
        /// wrapper does not build it.
        /// </summary>
        private IElementSoundPlayer _default => _defaultLazy.Value;


        /// <summary>
        /// Queries the activation factory created in the static constructor rather than any
        /// instance, since every member exposed here is static.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each call goes to the native statics interface singleton, and the managed side keeps no
        /// state of its own.
        /// </summary>
        public static void Play(global::Windows.UI.Xaml.ElementSoundKind sound) => _IElementSoundPlayerStatics.Instance.Play(sound);

        public static global::Windows.UI.Xaml.ElementSoundPlayerState State
        {
            // Reads and writes both go straight to the native statics object. Nothing is cached,
            // so a value set elsewhere is seen on the next read.
            get => _IElementSoundPlayerStatics.Instance.State;
            set => _IElementSoundPlayerStatics.Instance.State = value;
        }

        public static double Volume
        {
            get => _IElementSoundPlayerStatics.Instance.Volume;
            set => _IElementSoundPlayerStatics.Instance.Volume = value;
        }

        /// <summary>
        /// Backed by a second statics interface and marked with a newer OS platform than the class
        /// itself. Callers need that newer build before touching this property.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public static global::Windows.UI.Xaml.ElementSpatialAudioMode SpatialAudioMode
        {
            get => _IElementSoundPlayerStatics2.Instance.SpatialAudioMode;
            set => _IElementSoundPlayerStatics2.Instance.SpatialAudioMode = value;
        }
        public static global::Windows.UI.Xaml.ElementSoundPlayer FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer becomes null. Any other pointer is handed to MarshalInspectable to
            // produce a wrapper.
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.ElementSoundPlayer>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native addresses, so two wrappers around one native object are equal. Null is
        /// treated as pointer zero: null == null is true, and null == wrapper is false for any
        /// nonzero pointer.
        /// </summary>
        public static bool operator ==(ElementSoundPlayer x, ElementSoundPlayer y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ElementSoundPlayer x, ElementSoundPlayer y) => !(x == y);
        public bool Equals(ElementSoundPlayer other) => this == other;
        public override bool Equals(object obj) => obj is ElementSoundPlayer that && this == that;
        /// <summary>
        /// Hashes the same native address that == compares, which keeps hashing consistent with
        /// equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IElementSoundPlayer AsInternal(InterfaceTag<IElementSoundPlayer> _) => _default;
        /// <summary>
        /// Always false, so the first test in GetInterface defers only for IInspectable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Answers a native query in order: defer for overridable interfaces or IInspectable, then
        /// ask the wrapped object, then report NotHandled if the object lacks the interface.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value of zero or more counts as success. The using
            // block disposes only the temporary reference after GetRef has produced the pointer
            // for ppv.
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
        /// <summary>
        /// Binds the factory to the runtime class name in the Windows.UI.Xaml namespace. Both As
        /// and the static members resolve through it.
        /// </summary>
        static ElementSoundPlayer() { _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.ElementSoundPlayer"); }


        internal partial class _IElementSoundPlayerStatics : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Casts the WeakLazy value to the statics interface. The wrapper is created by
            /// WeakLazy on demand rather than when the type loads.
            /// </summary>
            internal static IElementSoundPlayerStatics Instance => (IElementSoundPlayerStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// The WeakLazy is set up in the static constructor, so it exists before Instance can
            /// first read it.
            /// </summary>
            static _IElementSoundPlayerStatics() { _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.ElementSoundPlayer._IElementSoundPlayerStatics>(); }
        }

        internal partial class _IElementSoundPlayerStatics2 : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Same pattern as the first statics holder, but for the interface that carries
            /// SpatialAudioMode.
            /// </summary>
            internal static IElementSoundPlayerStatics2 Instance => (IElementSoundPlayerStatics2)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IElementSoundPlayerStatics2() { _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.ElementSoundPlayer._IElementSoundPlayerStatics2>(); }
        }

    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name = "Actions")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class EventTrigger :
        global::Windows.UI.Xaml.TriggerBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IEventTrigger _default => _defaultLazy.Value;


        /// <summary>
        /// Activates a new native instance, passes it to the internal constructor to set _inner,
        /// and then links this wrapper to its native pointer. The linking runs last because it
        /// needs the ThisPtr that the internal constructor makes available.
        /// </summary>
        public EventTrigger() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.EventTrigger>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this managed object against ThisPtr for the interface.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.UI.Xaml.EventTrigger FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.EventTrigger>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Wraps an existing native object. The base receives the DerivedComposed marker, and this
        /// constructor then sets _inner and the interface state itself.
        /// </summary>
        internal EventTrigger(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IEventTrigger interface ID, and all later ThisPtr and
            // NativeObject use goes through the result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IEventTrigger))));
            // The lambda captures _inner, which was assigned on the line above, so the default
            // interface always wraps the IEventTrigger reference.
            _defaultLazy = new global::System.Lazy<IEventTrigger>(() => (IEventTrigger)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IEventTrigger), _inner));
            _lazyInterfaces = new();
        }
        public static bool operator ==(EventTrigger x, EventTrigger y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(EventTrigger x, EventTrigger y) => !(x == y);
        public bool Equals(EventTrigger other) => this == other;
        public override bool Equals(object obj) => obj is EventTrigger that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IEventTrigger AsInternal(InterfaceTag<IEventTrigger> _) => _default;
        /// <summary>
        /// Has no setter. Callers change the collection returned by the native object instead of
        /// replacing it.
        /// </summary>
        public global::Windows.UI.Xaml.TriggerActionCollection Actions
        {
            get => _default.Actions;
        }

        public global::Windows.UI.Xaml.RoutedEvent RoutedEvent
        {
            get => _default.RoutedEvent;
            set => _default.RoutedEvent = value;
        }

        /// <summary>
        /// Uses TriggerBase's rule for which interface IDs GetInterface must leave unhandled.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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

    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ExceptionRoutedEventArgs :
        global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IExceptionRoutedEventArgs _default => _defaultLazy.Value;


        public static global::Windows.UI.Xaml.ExceptionRoutedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.ExceptionRoutedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Wraps an existing native object in the same way as the EventTrigger constructor. Being
        /// protected internal, it is also reachable from derived classes.
        /// </summary>
        protected internal ExceptionRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IExceptionRoutedEventArgs))));
            _defaultLazy = new global::System.Lazy<IExceptionRoutedEventArgs>(() => (IExceptionRoutedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IExceptionRoutedEventArgs), _inner));
            _lazyInterfaces = new();
        }
        public static bool operator ==(ExceptionRoutedEventArgs x, ExceptionRoutedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ExceptionRoutedEventArgs x, ExceptionRoutedEventArgs y) => !(x == y);
        public bool Equals(ExceptionRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is ExceptionRoutedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Composition constructor for derived classes, which leaves _inner unset. The lambda reads
        /// NativeObject only on first use of _default, not when construction runs.
        /// </summary>
        protected ExceptionRoutedEventArgs(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<IExceptionRoutedEventArgs>(() => (IExceptionRoutedEventArgs)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new();
        }
        /// <summary>
        /// True only for this exact type; a derived managed class reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(ExceptionRoutedEventArgs);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IExceptionRoutedEventArgs AsInternal(InterfaceTag<IExceptionRoutedEventArgs> _) => _default;
        /// <summary>
        /// Read-only and fetched from the native object on every access, with nothing stored on the
        /// managed side.
        /// </summary>
        public string ErrorMessage
        {
            get => _default.ErrorMessage;
        }

        /// <summary>
        /// Defers to RoutedEventArgs to decide which interface IDs GetInterface leaves unhandled.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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

        internal partial class _IExceptionRoutedEventArgsFactory : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Takes the pointer from _obj, because this factory holder has no _inner.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returns the holder itself rather than an interface cast, unlike the statics Instance
            /// properties above.
            /// </summary>
            internal static _IExceptionRoutedEventArgsFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IExceptionRoutedEventArgsFactory() { _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.ExceptionRoutedEventArgs._IExceptionRoutedEventArgsFactory>(); }
        }
    }
}
