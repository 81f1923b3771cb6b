/*
 * Wraps the Windows Runtime pointer-up theme animation, a sealed Timeline exposing the TargetName
 * string and its dependency property identifier. A new native instance comes from the public
 * constructor, while an existing reference is wrapped by the internal one. Either way, TargetName
 * goes through a lazily created interface view over _inner. Equality and hashing compare native
 * pointers, and the property identifier comes from a nested statics singleton.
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
    public sealed partial class PointerUpThemeAnimation :
        global::Windows.UI.Xaml.Media.Animation.Timeline,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used to identify the animation in equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IPointerUpThemeAnimation _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native instance before the body runs. The body then registers this
        /// wrapper for that pointer and initializes it.
        /// </summary>
        public PointerUpThemeAnimation() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.PointerUpThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Returns null for a zero pointer; otherwise the marshaler produces the wrapper.
        /// </summary>
        public static unsafe global::Windows.UI.Xaml.Media.Animation.PointerUpThemeAnimation FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (PointerUpThemeAnimation)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.PointerUpThemeAnimation>.FromAbi(thisPtr);
        internal PointerUpThemeAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the reference for the IPointerUpThemeAnimation identifier and keeps the
            // result as the inner reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IPointerUpThemeAnimation))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IPointerUpThemeAnimation>(() => (global::Windows.UI.Xaml.Media.Animation.IPointerUpThemeAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPointerUpThemeAnimation), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>();

        }
        /// <summary>
        /// Nulls compare as pointer zero, so null equals null but never a live animation. Two
        /// wrappers with the same ThisPtr compare equal.
        /// </summary>
        public static bool operator ==(PointerUpThemeAnimation x, PointerUpThemeAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(PointerUpThemeAnimation x, PointerUpThemeAnimation y) => !(x == y);
        public bool Equals(PointerUpThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is PointerUpThemeAnimation that && this == that;
        /// <summary>
        /// Uses the same pointer as equality, keeping hash codes consistent with it.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, since no managed subclass of this sealed class can exist.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private Windows.UI.Xaml.Media.Animation.IPointerUpThemeAnimation AsInternal(InterfaceTag<Windows.UI.Xaml.Media.Animation.IPointerUpThemeAnimation> _) => _default;
        /// <summary>
        /// Fetched from the shared statics object each time it is read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty
        {
            get => _IPointerUpThemeAnimationStatics.Instance.TargetNameProperty;
        }

        /// <summary>
        /// Reads and writes go straight to the native object through the default view.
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
        /// Uses the Timeline base's set of overridable interfaces unchanged.
        /// </summary>
        protected override bool IsOverridableInterface( in System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// Returns NotHandled for overridable interfaces and for IInspectable. Any other identifier
        /// is queried on the native object.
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
            // On a non-negative HRESULT, GetRef gives the caller its own added reference before
            // the temporary reference is disposed.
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
        static PointerUpThemeAnimation()
        {
            // Activation factory bound to this runtime class name, used by As<I>.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.PointerUpThemeAnimation");
        }
        internal partial class _IPointerUpThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// A single shared statics wrapper, created on first access through WeakLazy.
            /// </summary>
            private static global::WinRT.WeakLazy<Windows.UI.Xaml.Media.Animation.PointerUpThemeAnimation._IPointerUpThemeAnimationStatics> _instance =
                new global::WinRT.WeakLazy<Windows.UI.Xaml.Media.Animation.PointerUpThemeAnimation._IPointerUpThemeAnimationStatics>();
            internal static Windows.UI.Xaml.Media.Animation.IPointerUpThemeAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IPointerUpThemeAnimationStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
