/*
 * Wraps a native Windows Runtime color animation so .NET code can create, configure and compare
 * it. The public constructor activates a new native instance and passes the reference to the
 * internal constructor. That constructor narrows the reference to the animation interface, stores
 * it in _inner, and sets up _default as a lazily built single-interface wrapper. Every instance
 * property goes through _default. Static dependency-property identifiers come from a shared
 * statics object. FromAbi turns a raw pointer from native code back into a managed wrapper.
 * Equality and hashing follow the native pointer rather than the managed reference.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ColorAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Supplies the raw native pointer used for registration, equality and hashing. It reads
        /// _inner when that is set and otherwise asks the IWinRTObject view for its native object.
        /// </summary>
        private global::System.IntPtr ThisPtr => this._inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : this._inner.ThisPtr;

        /// <summary>
        /// Built on first access through _defaultLazy, so one interface wrapper per instance is
        /// shared by all property accessors.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IColorAnimation _default => this._defaultLazy.Value;

        /// <summary>
        /// Activation runs before the body. The factory creates the native object and the chained
        /// internal constructor fills _inner, so ThisPtr already has a value when the body runs.
        /// </summary>
        public ColorAnimation() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.ColorAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Associates this managed wrapper with the native pointer so that pointer can be
            // mapped back to this object. It needs _inner, which the chained constructor set.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Asks the class's activation factory, not an instance, for interface I. It relies on
        /// _factory, which the static constructor creates.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        /// <summary>
        /// Each identifier getter asks the statics object for the native identifier on every call.
        /// The statics object itself is created lazily through a WeakLazy.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ByProperty
        {
            get => _IColorAnimationStatics.Instance.ByProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty EasingFunctionProperty
        {
            get => _IColorAnimationStatics.Instance.EasingFunctionProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty EnableDependentAnimationProperty
        {
            get => _IColorAnimationStatics.Instance.EnableDependentAnimationProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty FromProperty
        {
            get => _IColorAnimationStatics.Instance.FromProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty ToProperty
        {
            get => _IColorAnimationStatics.Instance.ToProperty;
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper. Any other pointer goes to
        /// MarshalInspectable, which returns the managed ColorAnimation for it.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.ColorAnimation FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            else
                return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ColorAnimation>.FromAbi(thisPtr);
        }

        internal ColorAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the supplied reference for the IColorAnimation interface by its IID, so
            // _inner always holds that interface rather than whatever objRef pointed at.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IColorAnimation))));
            // The wrapper is not built here. The lambda captures this and reads _inner only when
            // first invoked, which is after the assignment above.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IColorAnimation>(() => (global::Windows.UI.Xaml.Media.Animation.IColorAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IColorAnimation), _inner));
            // Starts empty and holds lazily built wrappers for other interfaces, keyed by
            // interface type.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Null operands become IntPtr.Zero, so two nulls are equal and null never equals a wrapper
        /// with a live pointer. Otherwise two wrappers are equal when they hold the same native
        /// interface pointer, even if they are different managed objects.
        /// </summary>
        public static bool operator ==(ColorAnimation x, ColorAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ColorAnimation x, ColorAnimation y) => !(x == y);
        public bool Equals(ColorAnimation other) => this == other;
        public override bool Equals(object obj) => obj is ColorAnimation that && this == that;
        /// <summary>
        /// Consistent with ==, because equal wrappers share ThisPtr and therefore share its hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True lets the interop layer pass _inner itself to native code when this wrapper is
        /// marshaled back.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Resolves the IColorAnimation view to _default. The InterfaceTag argument only selects
        /// this overload.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IColorAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IColorAnimation> _) => _default;

        /// <summary>Gets the difference between the color value to animate and the To value.</summary>
        /// <remarks>
        /// You can use the <see cref="ColorAnimation" /> object based on the <see cref="By" /> value only without specifying a <see cref="From" /> or <see cref="To" /> value.
        ///
        /// For more info about using <see cref="ColorAnimation" />, see [Transitions and animations](/windows/uwp/graphics-concepts/transitions-and-animations).
        /// </remarks>
        public global::System.Nullable<global::Windows.UI.Color> By
        {
            // Reads and writes go straight to the native object, so no value is cached on the
            // managed side. A null Color means no By value is set.
            get => _default.By;
            set => _default.By = value;
        }
        /// <summary>Gets or sets the easing equation function to apply to this animation.</summary>
        /// <remarks>
        /// For more info about using <see cref="ColorAnimation" />, see [Transitions and animations](/windows/uwp/graphics-concepts/transitions-and-animations).
        /// </remarks>
        public global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase EasingFunction
        {
            get => _default.EasingFunction;
            set => _default.EasingFunction = value;
        }
        /// <summary>Gets or sets whether this animation is a dependent animation.</summary>
        /// <remarks>For more info about using <see cref="ColorAnimation" />, see [Transitions and animations](/windows/uwp/graphics-concepts/transitions-and-animations).</remarks>
        public bool EnableDependentAnimation
        {
            get => _default.EnableDependentAnimation;
            set => _default.EnableDependentAnimation = value;
        }
        /// <summary>Gets or sets the starting color for this animation.</summary>
        /// <remarks>
        /// For more info about using <see cref="ColorAnimation" />, see [Transitions and animations](/windows/uwp/graphics-concepts/transitions-and-animations).
        /// </remarks>
        public global::System.Nullable<global::Windows.UI.Color> From
        {
            get => _default.From;
            set => _default.From = value;
        }
        /// <summary>Gets or sets the ending color for this animation.</summary>
        /// <remarks>
        /// For more info about using <see cref="ColorAnimation" />, see [Transitions and animations](/windows/uwp/graphics-concepts/transitions-and-animations).
        /// </remarks>
        public global::System.Nullable<global::Windows.UI.Color> To
        {
            get => _default.To;
            set => _default.To = value;
        }

        /// <summary>
        /// Defers to Timeline. The result decides which interface requests GetInterface leaves to
        /// the runtime.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable return NotHandled with ppv still zero, so
            // the default runtime handling answers them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object, and a non-negative HRESULT counts as
            // success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference for the caller before the using block disposes
                    // objRef, so the pointer returned in ppv stays valid.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static ColorAnimation()
        {
            // Runs before any static member is used. It builds the factory that As<I> depends on
            // from the namespace and full class name.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.ColorAnimation");
        }

        /// <summary>
        /// Builds the same wrapper as the lambda given to _defaultLazy in the internal constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IColorAnimation MakeDefaultLazy() => (global::Windows.UI.Xaml.Media.Animation.IColorAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IColorAnimation), _inner);

        internal partial class _IColorAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the lazily created statics object to the statics interface. The cast goes
            /// through object because the type supplies that interface by dynamic casting.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IColorAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IColorAnimationStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// False means _obj is not unwrapped when this statics object is marshaled.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IColorAnimationStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IColorAnimationStatics>();
            }
        }

    }
}
