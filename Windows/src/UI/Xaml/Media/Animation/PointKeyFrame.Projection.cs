/*
 * Wraps a Windows Runtime point key frame so managed code can read and set its key time and point
 * value, and can reach the identifiers of those two dependency properties. An instance is built in
 * one of two ways. A managed constructor asks the native factory to create a new object, passing
 * this wrapper as the outer object when the caller is a managed subclass. The other way wraps an
 * existing object reference. Property calls go through a lazily created interface view over
 * _inner, equality and hashing compare native pointers, and nested singletons supply the factory
 * and statics objects.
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
    public partial class PointKeyFrame :
        global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that identifies the wrapped object. The equality operators and
        /// GetHashCode both compare this value, so wrappers that yield the same pointer are treated
        /// as equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame _default => _defaultLazy.Value;
        /// <summary>
        /// Used when managed code, either this exact class or a subclass, creates a new native
        /// object.
        /// </summary>
        protected PointKeyFrame() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only when the runtime type is a subclass. In that case this wrapper is handed
            // to the factory as the outer object so the native object can aggregate it; for the
            // exact class, null is passed instead.
            var IsDerivedComposed = GetType() != typeof(Windows.UI.Xaml.Media.Animation.PointKeyFrame);
            object? baseInspectable = IsDerivedComposed
                ? this
                : null;
            var ptr = global::Windows.UI.Xaml.Media.Animation.PointKeyFrame._IPointKeyFrameFactory.Instance.CreateInstance(baseInspectable, out nint innerInspectable);
            try
            {
                // CreateInstance returns the inner pointer as an out parameter that carries a
                // reference, so the finally block releases it even if Init throws.
                global::WinRT.ComWrappersHelper.Init(IsDerivedComposed, this, ptr, innerInspectable, out _inner);
                // The interface view is built on first property access, so constructing the
                // wrapper makes no extra call to create it.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>();

            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(innerInspectable);
            }
        }
        /// <summary>
        /// Casts the class's activation factory to the interface I, giving callers access to static
        /// native interfaces.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        public static global::Windows.UI.Xaml.DependencyProperty KeyTimeProperty
        {
            get => _IPointKeyFrameStatics.Instance.KeyTimeProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty ValueProperty
        {
            get => _IPointKeyFrameStatics.Instance.ValueProperty;
        }
        /// <summary>
        /// A zero pointer maps to null; any other pointer is turned into a managed wrapper by the
        /// marshaler.
        /// </summary>
        public static unsafe global::Windows.UI.Xaml.Media.Animation.PointKeyFrame FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (PointKeyFrame)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.PointKeyFrame>.FromAbi(thisPtr);
        protected internal PointKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the given reference for the IPointKeyFrame interface identifier and keeps
            // the result as the inner reference that ThisPtr and _default read.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IPointKeyFrame))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>();

        }
        /// <summary>
        /// A null operand counts as pointer zero. Two nulls are therefore equal, and null never
        /// equals a live wrapper. Two separate managed wrappers whose ThisPtr values match also
        /// compare equal.
        /// </summary>
        public static bool operator ==(PointKeyFrame x, PointKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(PointKeyFrame x, PointKeyFrame y) => !(x == y);
        public bool Equals(PointKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is PointKeyFrame that && this == that;
        /// <summary>
        /// Hashes the same native pointer that equality uses, so wrappers that compare equal
        /// produce the same hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Chaining constructor that builds the default view from the IInspectable over the
        /// reference exposed through IWinRTObject, rather than from _inner.
        /// </summary>
        protected PointKeyFrame(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.IPointKeyFrame)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>();

        }
        /// <summary>
        /// True only for the exact class and false for any managed subclass.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(PointKeyFrame);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Tag-typed overload that lets interface lookups by type resolve to the default view.
        /// </summary>
        private Windows.UI.Xaml.Media.Animation.IPointKeyFrame AsInternal(InterfaceTag<Windows.UI.Xaml.Media.Animation.IPointKeyFrame> _) => _default;

        /// <summary>
        /// Both accessors forward to the native object through the default view; no value is cached
        /// in the wrapper.
        /// </summary>
        public global::Windows.UI.Xaml.Media.Animation.KeyTime KeyTime
        {
            get
            {
                return _default.KeyTime;
            }
            set
            {
                _default.KeyTime = value;
            }
        }
        public global::Windows.Foundation.Point Value
        {
            get
            {
                return _default.Value;
            }
            set
            {
                _default.Value = value;
            }
        }
        protected override bool IsOverridableInterface( in System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// The order of checks matters. Interfaces the base class reports as overridable, and
        /// IInspectable itself, are returned NotHandled so default handling applies. Any other
        /// identifier is queried on the native object.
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
            // A non-negative HRESULT means the native object supports the interface. GetRef hands
            // the caller an added reference, while the using block disposes the temporary
            // reference.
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
        static PointKeyFrame()
        {
            // Activation factory bound to the runtime class name; As<I> casts from it.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.PointKeyFrame");
        }
        internal partial class _IPointKeyFrameFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// A single shared factory wrapper, created on first access through WeakLazy and used
            /// by the protected constructor.
            /// </summary>
            private static global::WinRT.WeakLazy<Windows.UI.Xaml.Media.Animation.PointKeyFrame._IPointKeyFrameFactory> _instance =
                new global::WinRT.WeakLazy<Windows.UI.Xaml.Media.Animation.PointKeyFrame._IPointKeyFrameFactory>();
            internal static Windows.UI.Xaml.Media.Animation.PointKeyFrame._IPointKeyFrameFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
        internal partial class _IPointKeyFrameStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private static global::WinRT.WeakLazy<Windows.UI.Xaml.Media.Animation.PointKeyFrame._IPointKeyFrameStatics> _instance =
                new global::WinRT.WeakLazy<Windows.UI.Xaml.Media.Animation.PointKeyFrame._IPointKeyFrameStatics>();
            /// <summary>
            /// Casts the shared statics wrapper to the statics interface so that KeyTimeProperty
            /// and ValueProperty can read their identifiers from it.
            /// </summary>
            internal static Windows.UI.Xaml.Media.Animation.IPointKeyFrameStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IPointKeyFrameStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
