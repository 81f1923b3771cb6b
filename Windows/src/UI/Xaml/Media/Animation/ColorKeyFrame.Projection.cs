/*
 * Wraps a native color key frame that .NET code can use directly or subclass. The protected
 * constructor asks a native factory for the object. When the runtime type is a subclass, it passes
 * this as the outer object so the native side is composed with the managed one. The resulting
 * reference is stored in _inner, and KeyTime and Value go through a lazily built interface
 * wrapper. The reference constructor wraps an existing native frame, and the DerivedComposed
 * constructor serves deeper subclasses. Equality and hashing use the native pointer.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ColorKeyFrame : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Gives the native pointer used by equality and hashing. It prefers _inner and otherwise
        /// uses the IWinRTObject view.
        /// </summary>
        private global::System.IntPtr ThisPtr => this._inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : this._inner.ThisPtr;

        /// <summary>
        /// Created once on first use from _defaultLazy. The constructor that ran decides what kind
        /// of wrapper it is.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame _default => this._defaultLazy.Value;

        protected ColorKeyFrame() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For a subclass such as a class MyFrame derived from ColorKeyFrame, GetType() differs
            // from typeof(ColorKeyFrame), so this becomes the outer object. For ColorKeyFrame
            // itself, null is passed and no composition takes place.
            var baseInterface = this.GetType() != typeof(ColorKeyFrame) ? this : null;
            // The factory returns the new object's pointer and, through inner, a second pointer
            // that this method must release.
            global::System.IntPtr thisPtr = _IColorKeyFrameFactory.Instance.CreateInstance(baseInterface, out var inner);
            try
            {
                // The first argument is true exactly when a subclass is being built, matching the
                // choice of outer object above. Init sets _inner from thisPtr and inner.
                global::WinRT.ComWrappersHelper.Init(this.GetType() != typeof(ColorKeyFrame), this, thisPtr, inner, out _inner);
                // The lambda reads _inner only when first invoked, which is after Init has
                // assigned it.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even if Init throws, so the inner pointer from the factory is always
                // released once.
                System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        public static I As<I>()
        {
            // Asks the activation factory created in the static constructor for interface I.
            return _factory.AsInterface<I>();
        }

        public static global::Windows.UI.Xaml.DependencyProperty KeyTimeProperty
        {
            // Both identifier getters read from the statics object on every call, and that object
            // is created lazily through a WeakLazy.
            get => _IColorKeyFrameStatics.Instance.KeyTimeProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty ValueProperty
        {
            get => _IColorKeyFrameStatics.Instance.ValueProperty;
        }

        public static global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer returns null. Any other pointer is resolved by MarshalInspectable.
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            else
                return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing native frame. Being protected internal, it can also be chained from
        /// subclasses that already hold a reference.
        /// </summary>
        protected internal ColorKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to IColorKeyFrame by its IID before storing it in _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Null operands become IntPtr.Zero before the pointers are compared, so two nulls are
        /// equal.
        /// </summary>
        public static bool operator ==(ColorKeyFrame x, ColorKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ColorKeyFrame x, ColorKeyFrame y) => !(x == y);
        public bool Equals(ColorKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is ColorKeyFrame that && this == that;
        /// <summary>
        /// Uses the same pointer as == so equal frames hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Leaves _inner to be assigned elsewhere. The lazy wrapper reads NativeObject, which
        /// returns _inner, only on first use.
        /// </summary>
        protected ColorKeyFrame(WinRT.DerivedComposed _) : base(_)
        {
            // Builds a plain IInspectable over the native object instead of the single-interface
            // wrapper that the other constructors use.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// True only for an exact ColorKeyFrame. A subclass's native object is composed with
        /// managed code, so it is not unwrapped when marshaled.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(ColorKeyFrame);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returns _default for the IColorKeyFrame view. The tag argument only picks this overload.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame> _) => _default;

        /// <summary>Gets or sets the time duration, in ratio form, between the start and end of the timeline segment that this <see cref="ColorKeyFrame" /> determines. Note that the keyframe timeline  string values, zero and one, for the <c>KeyTime</c> syntax in XAML are real numbers. The <c>KeyTime</c> value 0 is treated as 0.0 and 1 is treated as 1.0 in the current compiler.</summary>
        public global::Windows.UI.Xaml.Media.Animation.KeyTime KeyTime
        {
            // Reads and writes pass straight to the native frame.
            get => _default.KeyTime;
            set => _default.KeyTime = value;
        }
        /// <summary>Gets or sets the animation target value at the end of this keyframe.</summary>
        /// <returns>The value at the end of this keyframe.</returns>
        public Color Value
        {
            get => _default.Value;
            set => _default.Value = value;
        }

        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            // Defers to DependencyObject. GetInterface uses the answer to leave those interfaces
            // to the runtime.
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable return NotHandled with ppv zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object, and a non-negative HRESULT means it
            // is supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the caller's reference before objRef is disposed, so ppv stays
                    // valid after the using block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static ColorKeyFrame()
        {
            // Builds the activation factory used by As<I> from the namespace and full class name.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.ColorKeyFrame");
        }

        /// <summary>
        /// Builds the same wrapper as the lambdas in the reference and factory constructors.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame MakeDefaultLazy() => (global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame), _inner);
        private global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame MakeDefaultLazyFromReference() => (global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame), _inner);
        /// <summary>
        /// Builds the same IInspectable wrapper as the DerivedComposed constructor's lambda.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame MakeDefaultLazyComposed() => (global::Windows.UI.Xaml.Media.Animation.IColorKeyFrame)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
        internal partial class _IColorKeyFrameFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Exposes the native factory pointer through _obj.
            /// </summary>
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Shared instance that the protected constructor calls CreateInstance on. WeakLazy
            /// creates it on first use.
            /// </summary>
            internal static _IColorKeyFrameFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// False means _obj is not unwrapped when this factory object is marshaled.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IColorKeyFrameFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IColorKeyFrameFactory>();
            }
        }

        internal partial class _IColorKeyFrameStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The cast goes through object to the statics interface that the instance supplies
            /// dynamically.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IColorKeyFrameStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IColorKeyFrameStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IColorKeyFrameStatics()
            {
                // The statics object is built on first access to Instance, not when the type
                // loads.
                _instance = new global::WinRT.WeakLazy<_IColorKeyFrameStatics>();
            }
        }

    }
}
