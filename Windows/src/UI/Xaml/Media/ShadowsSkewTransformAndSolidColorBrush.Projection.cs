/*
 * Projects four Windows Runtime XAML media classes (Shadow, SkewTransform, SolidColorBrush and
 * ThemeShadow) as managed wrappers over native object references. Each wrapper keeps its native
 * reference in _inner, narrowed to the class's default interface. Properties go through a
 * default-interface object built lazily on first member use. Equality, hashing and COM interface
 * queries all work from that native pointer. Static members and constructors reach the native side
 * through nested factory and statics classes whose instances are held in WeakLazy fields and read
 * through their Instance properties.
 */
using System;

namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public partial class Shadow : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Prefers this level's _inner. When that was never assigned, as after the DerivedComposed
        /// constructor, it falls back to the interface's NativeObject, which resolves to the
        /// most-derived re-implementation, so a ThemeShadow reports its own pointer here. The
        /// equality operators and GetHashCode all compare and hash this pointer, with a null
        /// operand counted as IntPtr.Zero, so two nulls compare equal.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Each read goes through _defaultLazy, so the default-interface object is built once, on
        /// the first member access, not in the constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IShadow _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer is handed to
        /// MarshalInspectable to produce the Shadow.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Shadow FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Shadow>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Creates a <see cref="Shadow"/> from a managed object that does not derive from an existing native object.
        /// </summary>
        /// <remarks>
        /// This constructor is used when you're overriding from the constructor and need to construct from the derived class.
        /// Example: <c>class Derived : Base { Derived() : base(DerivedComposed.Instance) {} }</c>/
        /// </remarks>
        protected Shadow(global::WinRT.DerivedComposed _) : base(_)
        {
            // Kept lazy because this constructor runs before a derived constructor assigns its
            // reference. NativeObject is read only when the default interface is first used, by
            // which time a class like ThemeShadow has set its _inner.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IShadow>(() => (global::Windows.UI.Xaml.Media.IShadow)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Creates a <see cref="Shadow"/> from an inspectable object reference.
        /// </summary>
        protected internal Shadow(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the supplied reference for IShadow, whose IID comes from the interface's
            // helper type; the wrapper below is built over this narrowed reference, not over
            // objRef itself.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IShadow))));
            // The lambda captures this and reads _inner only when the default interface is first
            // requested.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IShadow>(() => (global::Windows.UI.Xaml.Media.IShadow)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IShadow), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public static bool operator ==(Shadow x, Shadow y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>
        /// Determines whether the specified object is not equal to the current object.
        /// </summary>
        public static bool operator !=(Shadow x, Shadow y) => !(x == y);
        /// <inheritdoc />
        public bool Equals(Shadow other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is Shadow other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True only when the runtime type is exactly Shadow; any managed subclass gets false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(Shadow);

        /// <summary>
        /// Returns this level's _inner. ThemeShadow re-declares IWinRTObject, so for a ThemeShadow
        /// a call through the interface reaches ThemeShadow's implementation instead.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Answers a request for IShadow made through an InterfaceTag with the default interface;
        /// the tag argument only selects this overload.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IShadow AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IShadow> _) => _default;

        #region Overrideable type-safe interfaces

        /// <summary>
        /// Defers entirely to the base class, adding no overridable interfaces at this level;
        /// GetInterface below acts on its answer.
        /// </summary>
        protected override global::System.Boolean IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        #endregion

        /// <summary>
        /// Answers a COM QueryInterface made on the managed object by forwarding the request to the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            // ppv must be assigned on every path; it stays zero unless the native object supplies
            // the interface.
            ppv = default;

            // Overridable interfaces and IInspectable come back as NotHandled, so the runtime's
            // default handling answers them rather than the native object.
            if (IsOverridableInterface(iid) ||
                (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT; any value of zero or more counts as success, and objRef
            // then holds the narrowed reference.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The temporary objRef is disposed when this block ends, after GetRef has produced
                // the pointer handed back in ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // The native object lacks the interface, so ppv stays zero and the runtime continues
            // with its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        
        #region Exclusive Interface

        internal partial class _IShadowFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Uses the pointer of _obj, the factory's own native reference.
            /// </summary>
            private IntPtr ThisPtr => _obj.ThisPtr;

            #region Static Methods

            /// <summary>
            /// Gets an instance of the static constructors.
            /// </summary>
            internal static _IShadowFactory Instance => _instance.Value;
            #endregion

            /// <summary>
            /// Exposes _obj as the native object used when this factory is cast to an interface.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Only the WeakLazy holder is created here; Instance reads its Value.
            /// </summary>
            static _IShadowFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IShadowFactory>();
            }
        }
        #endregion
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SkewTransform : global::Windows.UI.Xaml.Media.Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same fallback as in Shadow. Every constructor of this sealed class chains to the
        /// object-reference constructor, which assigns _inner.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Built on first member access; AngleX, AngleY, CenterX and CenterY all reach the native
        /// object through it.
        /// </summary>
        private global::Windows.UI.Xaml.Media.ISkewTransform _default => _defaultLazy.Value;

        /// <summary>
        /// Activates a default native SkewTransform through the activation factory. The resulting
        /// reference goes to the internal constructor, which narrows it to ISkewTransform and sets
        /// _inner.
        /// </summary>
        public SkewTransform() : this(WinRT.ActivationFactory<SkewTransform>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must run after the chained constructor because ThisPtr needs _inner; it registers
            // this wrapper against that pointer, then ComWrappersHelper.Init finishes setting up
            // _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the class's activation factory, created in the static constructor, to the
        /// requested interface I.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        /// <summary>
        /// Like the three getters below, this goes through _ISkewTransformStatics.Instance on every
        /// read instead of caching the property object here.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty AngleXProperty => _ISkewTransformStatics.Instance.AngleXProperty;

        public static global::Windows.UI.Xaml.DependencyProperty AngleYProperty => _ISkewTransformStatics.Instance.AngleYProperty;

        public static global::Windows.UI.Xaml.DependencyProperty CenterXProperty => _ISkewTransformStatics.Instance.CenterXProperty;

        public static global::Windows.UI.Xaml.DependencyProperty CenterYProperty => _ISkewTransformStatics.Instance.CenterYProperty;

        /// <summary>
        /// Returns null for a zero pointer rather than wrapping it.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.SkewTransform FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.SkewTransform>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Creates a <see cref="SkewTransform"/> from an inspectable object reference.
        /// </summary>
        internal SkewTransform(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The base is built through its DerivedComposed constructor; this level then takes its
            // own native reference from objRef, narrowed to the ISkewTransform IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.ISkewTransform))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ISkewTransform>(() => (global::Windows.UI.Xaml.Media.ISkewTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ISkewTransform), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public static bool operator ==(SkewTransform x, SkewTransform y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>
        /// Determines whether the specified object is not equal to the current object.
        /// </summary>
        public static bool operator !=(SkewTransform x, SkewTransform y) => !(x == y);
        /// <inheritdoc />
        public bool Equals(SkewTransform other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is SkewTransform other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true: the class is sealed, so no managed subclass exists.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.ISkewTransform AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.ISkewTransform> _) => _default;

        /// <summary>
        /// Reads and writes go straight to the native object through the default interface; the
        /// wrapper keeps no copy of the value.
        /// </summary>
        public double AngleX
        {
            get => _default.AngleX;
            set => _default.AngleX = value;
        }

        public double AngleY
        {
            get => _default.AngleY;
            set => _default.AngleY = value;
        }

        /// <summary>
        /// CenterX and CenterY forward the same way, with no checking or conversion on the managed
        /// side.
        /// </summary>
        public double CenterX
        {
            get => _default.CenterX;
            set => _default.CenterX = value;
        }

        public double CenterY
        {
            get => _default.CenterY;
            set => _default.CenterY = value;
        }

        #region Overrideable type-safe interfaces

        /// <summary>
        /// Adds nothing to the base class's answer; GetInterface below uses it.
        /// </summary>
        protected override global::System.Boolean IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        #endregion

        /// <summary>
        /// Same QueryInterface forwarding as Shadow's GetInterface: overridable interfaces and
        /// IInspectable are left to the runtime, all others go to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) ||
                (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A failed TryAs leaves ppv zero and falls through to NotHandled.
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


        static SkewTransform()
        {
            // Created once per type, from the namespace and the runtime class name; As<I> reads
            // _factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.SkewTransform");
        }

        #region Exclusive Interface

        internal partial class _ISkewTransformStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {

            #region Static Methods

            /// <summary>
            /// Gets an instance of the static constructors.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.ISkewTransformStatics Instance => (global::Windows.UI.Xaml.Media.ISkewTransformStatics)(object)_instance.Value;
            #endregion

            /// <summary>
            /// Exposes _obj as the statics object's native reference.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ISkewTransformStatics()
            {
                // Instance casts _instance.Value to ISkewTransformStatics, and the four
                // DependencyProperty getters call that interface on it.
                _instance = new global::WinRT.WeakLazy<_ISkewTransformStatics>();
            }
        }
        #endregion
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Color")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SolidColorBrush : global::Windows.UI.Xaml.Media.Brush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// _inner is always set through the object-reference constructor, so the first branch gives
        /// the pointer.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::Windows.UI.Xaml.Media.ISolidColorBrush _default => _defaultLazy.Value;

        /// <summary>
        /// Activates a native brush with default settings. The same steps as SkewTransform's
        /// constructor follow: chain to the internal constructor, register this wrapper, then
        /// initialize _inner.
        /// </summary>
        public SolidColorBrush() : this(WinRT.ActivationFactory<SolidColorBrush>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// The delegate is invoked inline because a constructor initializer takes only an
        /// expression. It asks the factory for a brush with the given color and wraps the returned
        /// ABI pointer in an object reference. The raw pointer is disposed in finally, even if
        /// wrapping throws, so only the object reference reaches the internal constructor.
        /// </summary>
        public SolidColorBrush(global::Windows.UI.Color color) : this(new global::System.Func<global::WinRT.IObjectReference>(() => { var _retval = global::Windows.UI.Xaml.Media.SolidColorBrush._ISolidColorBrushFactory.Instance.CreateInstanceWithColor(color);try{return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(_retval);} finally { WinRT.MarshalInspectable<object>.DisposeAbi(_retval); }}).Invoke())
        {
            // Registration follows the chained constructor for the same reason as in the
            // parameterless one: ThisPtr needs _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the activation factory from the static constructor to the interface I.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }
        /// <summary>
        /// Fetched through _ISolidColorBrushStatics.Instance on each read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ColorProperty => _ISolidColorBrushStatics.Instance.ColorProperty;

        /// <summary>
        /// A zero pointer maps to null; any other goes through MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.SolidColorBrush FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.SolidColorBrush>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Creates a <see cref="SolidColorBrush"/> from an inspectable object reference.
        /// </summary>
        internal SolidColorBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the ISolidColorBrush IID before anything else uses it;
            // _defaultLazy below wraps this narrowed reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.ISolidColorBrush))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ISolidColorBrush>(() => (global::Windows.UI.Xaml.Media.ISolidColorBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ISolidColorBrush), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public static bool operator ==(SolidColorBrush x, SolidColorBrush y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>
        /// Determines whether the specified object is not equal to the current object.
        /// </summary>
        public static bool operator !=(SolidColorBrush x, SolidColorBrush y) => !(x == y);
        /// <inheritdoc />
        public bool Equals(SolidColorBrush other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is SolidColorBrush other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true, as the class is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.ISolidColorBrush AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.ISolidColorBrush> _) => _default;

        /// <summary>
        /// Read from and written to the native brush on every access. The ContentProperty attribute
        /// names this property as the XAML content, so a color written as element content sets it.
        /// </summary>
        public global::Windows.UI.Color Color
        {
            get => _default.Color;
            set => _default.Color = value;
        }

        #region Overrideable type-safe interfaces

        /// <summary>
        /// Defers to the base class; no interfaces are added here.
        /// </summary>
        protected override global::System.Boolean IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        #endregion

        /// <summary>
        /// Forwards QueryInterface to the native object, except for overridable interfaces and
        /// IInspectable.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) ||
                (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success is any HRESULT of zero or more; on failure ppv stays zero.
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

        static SolidColorBrush()
        {
            // The activation factory is created once per type; As<I> and the activation path use
            // this runtime class name.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.SolidColorBrush");
        }

        #region Exclusive Interface

        internal partial class _ISolidColorBrushFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of _obj, the factory's native reference.
            /// </summary>
            private IntPtr ThisPtr => _obj.ThisPtr;

            #region Static Methods

            /// <summary>
            /// Gets an instance of the static constructors.
            /// </summary>
            internal static _ISolidColorBrushFactory Instance => _instance.Value;
            #endregion

            /// <summary>
            /// Exposes _obj for interface casts on the factory; the color constructor calls
            /// CreateInstanceWithColor on this object.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ISolidColorBrushFactory()
            {
                // Only the holder is created here; Instance reads its Value.
                _instance = new global::WinRT.WeakLazy<_ISolidColorBrushFactory>();
            }
        }

        internal partial class _ISolidColorBrushStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {

            #region Static Methods

            /// <summary>
            /// Gets an instance of the static constructors.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.ISolidColorBrushStatics Instance => (global::Windows.UI.Xaml.Media.ISolidColorBrushStatics)(object)_instance.Value;
            #endregion

            /// <summary>
            /// Exposes _obj as the statics object's native reference, used by the ColorProperty
            /// getter.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ISolidColorBrushStatics()
            {
                // Instance casts _instance.Value to ISolidColorBrushStatics on each read.
                _instance = new global::WinRT.WeakLazy<_ISolidColorBrushStatics>();
            }
        }
        #endregion
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public partial class ThemeShadow : global::Windows.UI.Xaml.Media.Shadow, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// _inner at this level is assigned by every constructor except the DerivedComposed one,
        /// which leaves it to a further subclass and so relies on the NativeObject fallback.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Created on first use; Receivers reads through it.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IThemeShadow _default => _defaultLazy.Value;

        /// <summary>
        /// Chains to Shadow's DerivedComposed constructor, which sets up only lazy fields; the
        /// native ThemeShadow is created in this body.
        /// </summary>
        public ThemeShadow() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new ThemeShadow() gives false and passes a null outer object. A class
            // derived from ThemeShadow gives true and passes this, so the native object is created
            // aggregated with the managed one.
            bool is_aggregation = this.GetType() != typeof(ThemeShadow);
            var baseInterface = is_aggregation ? this : null;
            // CreateInstance returns the new object and, through inner, a second pointer that this
            // constructor must release.
            var ret = _IThemeShadowFactory.Instance.CreateInstance(baseInterface, out var inner);
            try
            {
                // Init takes the aggregation flag and both pointers and assigns _inner. The lazy
                // field is set afterwards, and its lambda reads _inner only on first use.
                global::WinRT.ComWrappersHelper.Init(is_aggregation, this, ret, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IThemeShadow>(() => (global::Windows.UI.Xaml.Media.IThemeShadow)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IThemeShadow), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type,object>();
            }
            finally
            {
            // Runs in finally, so inner is released even if Init or the field setup throws.
            global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Returns null for a zero pointer instead of wrapping it.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.ThemeShadow FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero) return null;

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.ThemeShadow>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Creates a <see cref="ThemeShadow"/> from a managed object that does not derive from an existing native object.
        /// </summary>
        /// <remarks>
        /// This constructor is used when you're overriding from the constructor and need to construct from the derived class.
        /// Example: <c>class Derived : Base { Derived() : base(DerivedComposed.Instance) {} }</c>/
        /// </remarks>
        protected ThemeShadow(global::WinRT.DerivedComposed _) : base(_)
        {
            // Lazy for the same reason as in Shadow: a further subclass assigns its reference only
            // after this constructor returns.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IThemeShadow>(() => (global::Windows.UI.Xaml.Media.IThemeShadow)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Creates a <see cref="ThemeShadow"/> from an inspectable object reference.
        /// </summary>
        protected internal ThemeShadow(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IThemeShadow IID; the DerivedComposed base call means Shadow
            // assigns no _inner of its own here.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IThemeShadow))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IThemeShadow>(() => (global::Windows.UI.Xaml.Media.IThemeShadow)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IThemeShadow), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public static bool operator ==(ThemeShadow x, ThemeShadow y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>
        /// Determines whether the specified object is not equal to the current object.
        /// </summary>
        public static bool operator !=(ThemeShadow x, ThemeShadow y) => !(x == y);
        /// <inheritdoc />
        public bool Equals(ThemeShadow other) => this == other;
        /// <inheritdoc />
        public override bool Equals(object obj) => obj is ThemeShadow other && this == other;
        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True only for an exact ThemeShadow; a subclass, which the public constructor aggregates,
        /// gets false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(ThemeShadow);

        /// <summary>
        /// Re-implements IWinRTObject.NativeObject, so Shadow code that goes through the interface,
        /// such as its ThisPtr fallback and lazy default interface, sees this _inner.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Answers a tagged request for IThemeShadow with the default interface.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IThemeShadow AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IThemeShadow> _) => _default;

        /// <summary>
        /// Read-only on this wrapper; each read asks the native object through IThemeShadow.
        /// </summary>
        public UIElementWeakCollection Receivers
        {
            get => _default.Receivers;
        }

        #region Overrideable type-safe interfaces

        /// <summary>
        /// Defers to Shadow's answer, which in turn defers to its base.
        /// </summary>
        protected override global::System.Boolean IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        #endregion

        /// <summary>
        /// Same forwarding as the other GetInterface methods, working from the NativeObject that
        /// this class re-implements.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) ||
                (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs succeeds for any HRESULT of zero or more; the temporary objRef is disposed
            // after GetRef gives ppv.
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
        

        #region Exclusive Interface

        internal partial class _IThemeShadowFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of _obj; the public constructor calls CreateInstance on this factory.
            /// </summary>
            private IntPtr ThisPtr => _obj.ThisPtr;

            #region Static Methods

            /// <summary>
            /// Gets an instance of the static constructors.
            /// </summary>
            internal static _IThemeShadowFactory Instance => _instance.Value;
            #endregion

            /// <summary>
            /// Exposes _obj for interface casts on the factory.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IThemeShadowFactory()
            {
                // Only the WeakLazy holder is made here; the factory object is reached through
                // Instance.
                _instance = new global::WinRT.WeakLazy<_IThemeShadowFactory>();
            }
        }
        #endregion
    }
}
