/*
 * Wraps a Windows Runtime storyboard in a managed Timeline subclass. Playback methods and the
 * Children collection are forwarded to the native default interface, which is built lazily from
 * _inner. The static target helpers are forwarded to a statics object that is created on first
 * use. The public constructor activates a native instance, and the internal constructor adopts an
 * existing reference. Equality and hashing compare native pointers, and interface queries from
 * native code are answered from _inner.
 */
using WinRT;
using WinRT.Interop;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Children")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Storyboard : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IStoryboard _default => _defaultLazy.Value;
        /// <summary>
        /// Activation happens first, and the chained internal constructor sets _inner before this
        /// body reads ThisPtr for registration.
        /// </summary>
        public Storyboard() :
            this(ActivationFactory<Storyboard>.ActivateInstance<IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the activation factory created in the static constructor to interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// The target helpers act on the Timeline passed in, not on any storyboard instance. Each
        /// call is forwarded unchanged to the native statics interface, whose first use creates the
        /// statics object.
        /// </summary>
        public static global::System.String GetTargetProperty(global::Windows.UI.Xaml.Media.Animation.Timeline element) => _IStoryboardStatics.Instance.GetTargetProperty(element);
        public static void SetTargetProperty(global::Windows.UI.Xaml.Media.Animation.Timeline element, global::System.String path) => _IStoryboardStatics.Instance.SetTargetProperty(element, path);
        public static global::System.String GetTargetName(global::Windows.UI.Xaml.Media.Animation.Timeline element) => _IStoryboardStatics.Instance.GetTargetName(element);
        public static void SetTargetName(global::Windows.UI.Xaml.Media.Animation.Timeline element, global::System.String name) => _IStoryboardStatics.Instance.SetTargetName(element, name);
        public static void SetTarget(global::Windows.UI.Xaml.Media.Animation.Timeline timeline, global::Windows.UI.Xaml.DependencyObject target) => _IStoryboardStatics.Instance.SetTarget(timeline, target);
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty { get => _IStoryboardStatics.Instance.TargetNameProperty; }
        public static global::Windows.UI.Xaml.DependencyProperty TargetPropertyProperty { get => _IStoryboardStatics.Instance.TargetPropertyProperty; }
        /// <summary>
        /// A zero pointer returns null; any other pointer is marshaled and cast to Storyboard.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.Storyboard FromAbi(nint thisPtr) => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.Animation.Storyboard) global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.Storyboard>.FromAbi(thisPtr);
        internal Storyboard(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Keeps only the IStoryboard reference obtained from objRef, using the helper type's
            // IID. The default wrapper is not built until _default is first read.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IStoryboard).GetHelperType()));
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Media.Animation.IStoryboard>(() => MakeDefault());
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero. Two separate wrappers over one
        /// native storyboard are therefore equal, and GetHashCode hashes that same pointer.
        /// </summary>
        public static bool operator ==(Storyboard x, Storyboard y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(Storyboard x, Storyboard y) => !(x == y);
        public bool Equals(Storyboard other) => this == other;
        public override bool Equals(object obj) => obj is Storyboard that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IStoryboard AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IStoryboard> _) => _default;
        /// <summary>
        /// Playback control and clock queries are passed one-to-one to the native IStoryboard. The
        /// first such call builds the _default wrapper, and no playback state is kept in this
        /// class.
        /// </summary>
        public void Seek(global::System.TimeSpan offset) => _default.Seek(offset);
        public void Stop() => _default.Stop();
        public void Begin() => _default.Begin();
        public void Pause() => _default.Pause();
        public void Resume() => _default.Resume();
        public global::Windows.UI.Xaml.Media.Animation.ClockState GetCurrentState() => _default.GetCurrentState();
        public global::System.TimeSpan GetCurrentTime() => _default.GetCurrentTime();
        public void SeekAlignedToLastTick(global::System.TimeSpan offset) => _default.SeekAlignedToLastTick(offset);
        public void SkipToFill() => _default.SkipToFill();
        /// <summary>
        /// Has a getter only, so children are changed through the returned native collection rather
        /// than by replacing it.
        /// </summary>
        public TimelineCollection Children => _default.Children;
        protected override bool IsOverridableInterface(global::System.Guid iid) =>

            base.IsOverridableInterface(iid);
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so every NotHandled return leaves ppv at zero.
            ppv = default;
            // Declines overridable interfaces and IInspectable so the runtime handles them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid. The temporary reference
            // is disposed after GetRef has handed the caller its own reference.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static Storyboard()
        {
            // Builds the per-type activation factory from the namespace and the class name.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.Storyboard");
        }
        /// <summary>
        /// Called only by the _defaultLazy initializer; it wraps _inner as a single-interface
        /// object cast to IStoryboard.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IStoryboard MakeDefault() => (global::Windows.UI.Xaml.Media.Animation.IStoryboard)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IStoryboard), _inner);

        internal partial class _IStoryboardStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The WeakLazy creates the statics object on first use, and the cast goes through
            /// IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IStoryboardStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IStoryboardStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IStoryboardStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IStoryboardStatics>();
            }
        }
    }
}
