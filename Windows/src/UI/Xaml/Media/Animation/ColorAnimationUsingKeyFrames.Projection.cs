/*
 * Wraps a native key-frame color animation whose segments are held in a native
 * ColorKeyFrameCollection. Creation follows one path: the public constructor activates a native
 * instance and chains to the internal constructor. That constructor narrows the reference to
 * IColorAnimationUsingKeyFrames and sets up a lazy wrapper used by both properties. The
 * ContentProperty attribute makes XAML child elements go into KeyFrames. Equality and hashing
 * follow the native pointer, and FromAbi maps a non-zero native pointer back to a managed wrapper.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "KeyFrames")]
    public sealed partial class ColorAnimationUsingKeyFrames : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Returns the native pointer behind this wrapper, taken from _inner when that is set.
        /// Registration, equality and hashing all depend on it.
        /// </summary>
        private global::System.IntPtr ThisPtr => this._inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : this._inner.ThisPtr;

        private global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames _default => this._defaultLazy.Value;

        /// <summary>
        /// The chained internal constructor runs first and fills _inner from the freshly activated
        /// object, so ThisPtr is usable in the body.
        /// </summary>
        public ColorAnimationUsingKeyFrames() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.ColorAnimationUsingKeyFrames>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Links this wrapper to its native pointer so a later lookup of that pointer can
            // return this object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the activation factory built in the static constructor for interface I.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        public static global::Windows.UI.Xaml.DependencyProperty EnableDependentAnimationProperty
        {
            // Fetched from the native statics object on each call. No identifier is stored in this
            // class.
            get => _IColorAnimationUsingKeyFramesStatics.Instance.EnableDependentAnimationProperty;
        }

        public static global::Windows.UI.Xaml.Media.Animation.ColorAnimationUsingKeyFrames FromAbi(global::System.IntPtr thisPtr)
        {
            // Zero maps to null. Any other pointer is resolved through MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            else
                return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ColorAnimationUsingKeyFrames>.FromAbi(thisPtr);
        }

        internal ColorAnimationUsingKeyFrames(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows the incoming reference to IColorAnimationUsingKeyFrames by IID before
            // storing it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames))));
            // Deferred until first use of _default. By then _inner has been assigned, so the
            // lambda reads the narrowed reference.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames>(() => (global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Treats null as IntPtr.Zero on either side, then compares native pointers. Two wrappers
        /// of the same native interface pointer are therefore equal.
        /// </summary>
        public static bool operator ==(ColorAnimationUsingKeyFrames x, ColorAnimationUsingKeyFrames y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ColorAnimationUsingKeyFrames x, ColorAnimationUsingKeyFrames y) => !(x == y);
        public bool Equals(ColorAnimationUsingKeyFrames other) => this == other;
        public override bool Equals(object obj) => obj is ColorAnimationUsingKeyFrames that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that _inner can be handed to native code directly.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames> _) => _default;

        /// <summary>Gets or sets whether this animation is a dependent animation.</summary>
        /// <remarks>For more info about using <see cref="ColorAnimationUsingKeyFrames" />, see [Transitions and animations](/windows/uwp/graphics-concepts/transitions-and-animations).</remarks>
        public bool EnableDependentAnimation
        {
            get => _default.EnableDependentAnimation;
            set => _default.EnableDependentAnimation = value;
        }
        /// <summary>Gets the <see cref="ColorKeyFrame" /> objects, each of which defines a segment of the overall timeline of this animation.</summary>
        public global::Windows.UI.Xaml.Media.Animation.ColorKeyFrameCollection KeyFrames
        {
            // Get-only, so callers cannot replace the collection. They change the frames through
            // the returned collection, which reads and writes the native list.
            get => _default.KeyFrames;
        }

        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returns whatever Timeline decides. GetInterface uses it to pick the requests left
            // unhandled.
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are not answered here, so the runtime's
            // default handling takes them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other interfaces are queried on the native object. A negative HRESULT falls through
            // to NotHandled below.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef takes a reference for the caller, which must survive the disposal of
                    // objRef at the end of the using block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static ColorAnimationUsingKeyFrames()
        {
            // Creates the factory from the namespace and full class name before As<I> or
            // activation can use it.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.ColorAnimationUsingKeyFrames");
        }

        private global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames MakeDefaultLazy() => (global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFrames), _inner);

        internal partial class _IColorAnimationUsingKeyFramesStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Goes through object to reach the statics interface that the lazily created instance
            /// supplies by dynamic cast.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFramesStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IColorAnimationUsingKeyFramesStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IColorAnimationUsingKeyFramesStatics()
            {
                // The instance is created on first access to Instance rather than when the type
                // loads.
                _instance = new global::WinRT.WeakLazy<_IColorAnimationUsingKeyFramesStatics>();
            }
        }

    }
}
