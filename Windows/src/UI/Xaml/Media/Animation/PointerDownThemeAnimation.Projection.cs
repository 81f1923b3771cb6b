/*
 * Wraps the Windows Runtime pointer-down theme animation, a sealed Timeline whose own members are
 * the TargetName string and its dependency property identifier. The public constructor activates a
 * new native instance, and the internal constructor wraps an existing reference. Both paths end
 * with a lazily created interface view that TargetName reads and writes. Equality and hashing
 * compare native pointers, and a nested statics singleton supplies the property identifier.
 */
#pragma warning disable 0108
#nullable enable
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PointerDownThemeAnimation :
        global::Windows.UI.Xaml.Media.Animation.Timeline,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that identifies the animation; the equality operators and GetHashCode
        /// both compare it.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IPointerDownThemeAnimation _default => _defaultLazy.Value;
        /// <summary>
        /// The chained call activates a new native instance and runs the reference-taking
        /// constructor. The body then registers this wrapper against the pointer and initializes
        /// it.
        /// </summary>
        public PointerDownThemeAnimation() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.PointerDownThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the activation factory to the interface I, giving callers access to static native
        /// interfaces.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// A zero pointer maps to null; any other pointer becomes a wrapper through the marshaler.
        /// </summary>
        public static unsafe global::Windows.UI.Xaml.Media.Animation.PointerDownThemeAnimation FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (PointerDownThemeAnimation)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.PointerDownThemeAnimation>.FromAbi(thisPtr);
        internal PointerDownThemeAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the reference for the IPointerDownThemeAnimation identifier; the result
            // becomes the inner reference that ThisPtr and _default use.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IPointerDownThemeAnimation))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IPointerDownThemeAnimation>(() => (global::Windows.UI.Xaml.Media.Animation.IPointerDownThemeAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPointerDownThemeAnimation), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>();

        }
        /// <summary>
        /// A null operand counts as pointer zero, so two nulls are equal and null never equals a
        /// live animation.
        /// </summary>
        public static bool operator ==(PointerDownThemeAnimation x, PointerDownThemeAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(PointerDownThemeAnimation x, PointerDownThemeAnimation y) => !(x == y);
        public bool Equals(PointerDownThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is PointerDownThemeAnimation that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, because the sealed class cannot have a managed subclass.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private Windows.UI.Xaml.Media.Animation.IPointerDownThemeAnimation AsInternal(InterfaceTag<Windows.UI.Xaml.Media.Animation.IPointerDownThemeAnimation> _) => _default;
        /// <summary>
        /// Read from the shared statics object on each access.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty
        {
            get => _IPointerDownThemeAnimationStatics.Instance.TargetNameProperty;
        }

        /// <summary>
        /// Both accessors forward to the native object through the default view, without caching
        /// the string.
        /// </summary>
        public string TargetName
        {
            get
            {
                return _default.TargetName;
            }
            set
            {
                _default.TargetName = value;
            }
        }
        /// <summary>
        /// Defers entirely to the Timeline base, so the overridable set is whatever the base
        /// reports.
        /// </summary>
        protected override bool IsOverridableInterface( in System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// Overridable interfaces and IInspectable are returned NotHandled first; only after those
        /// checks is the identifier queried on the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the interface is supported. The caller gets an added
            // reference through GetRef, and the temporary reference is disposed.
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
        static PointerDownThemeAnimation()
        {
            // Activation factory bound to this runtime class name, used by As<I>.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.PointerDownThemeAnimation");
        }
        internal partial class _IPointerDownThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// A single shared statics wrapper, created on first access through WeakLazy.
            /// </summary>
            private static global::WinRT.WeakLazy<Windows.UI.Xaml.Media.Animation.PointerDownThemeAnimation._IPointerDownThemeAnimationStatics> _instance =
                new global::WinRT.WeakLazy<Windows.UI.Xaml.Media.Animation.PointerDownThemeAnimation._IPointerDownThemeAnimationStatics>();
            internal static Windows.UI.Xaml.Media.Animation.IPointerDownThemeAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IPointerDownThemeAnimationStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
