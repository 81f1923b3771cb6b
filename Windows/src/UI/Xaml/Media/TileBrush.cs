/*
 * Wraps a Windows Runtime tile brush so that managed code can read and set its horizontal
 * alignment, vertical alignment and stretch mode, and can reach the dependency-property
 * identifiers for those three values. Each instance keeps a reference to its native object in
 * _inner. The instance properties go through _default, a typed ITileBrush view over that reference
 * that is built on first use. The protected parameterless constructor creates a new native object
 * through the factory, while the objRef constructor wraps a reference that already exists.
 * Equality and hashing compare native pointers, and the query-interface hook forwards interface
 * requests to the native object.
 */
#pragma warning disable CS0108, CS0114, CS0616, CS0649, CS1573, CS1591, CS9113, CA1416
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class TileBrush : global::Windows.UI.Xaml.Media.Brush,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region IUnknown
        /// <summary>
        /// Identity pointer for equality and hashing: it prefers _inner and otherwise asks this
        /// object's IWinRTObject view for its native reference.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        #endregion
        #pragma warning disable CA1416
        /// <summary>
        /// Each instance property routes through this view, so constructing a wrapper does not
        /// query the interface until a property is first read or written.
        /// </summary>
        private global::Windows.UI.Xaml.Media.ITileBrush _default => _defaultLazy.Value;
        /// <summary>
        /// Base type for managed subclasses; the native object is created in the body through the
        /// TileBrush factory.
        /// </summary>
        protected TileBrush()
            : base(global::WinRT.DerivedComposed.Instance)
        {
            // True when a subclass is being built, for example new MyBrush() where MyBrush derives
            // from TileBrush; only then is this passed to CreateInstance as the outer object, and
            // plain TileBrush passes null.
            var isDerivedComponent = GetType() != typeof(TileBrush);
            // Gives back the object reference as the result and a raw inner pointer through the
            // out parameter; both go to ComWrappersHelper.Init.
            var objRef = global::Windows.UI.Xaml.Media.TileBrush._ITileBrushFactory.Instance.CreateInstance(isDerivedComponent ? this : default, out var inner);
            try
            {
                // Chooses what _inner should hold from objRef and inner, depending on
                // isDerivedComponent.
                global::WinRT.ComWrappersHelper.Init(isDerivedComponent, this, objRef, inner, out _inner);
                // The lambda reads _inner only when first evaluated, so it must run after Init has
                // assigned _inner.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITileBrush>(() => (global::Windows.UI.Xaml.Media.ITileBrush)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ITileBrush), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // In finally so the reference carried by the out pointer is released whether Init
                // succeeds or throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Queries the activation factory of this class for a projected interface.
        /// </summary>
        /// <typeparam name="I">The type of projected interface to query for.</typeparam>
        /// <returns>The interface implemented by the activation factory.</returns>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>Gets the <see cref="DependencyProperty"/> for the AlignmentX property.</summary>
        public static global::Windows.UI.Xaml.DependencyProperty AlignmentXProperty => global::Windows.UI.Xaml.Media.TileBrush._ITileBrushStatics.Instance.AlignmentXProperty;
        /// <summary>Gets the <see cref="DependencyProperty"/> for the AlignmentY property.</summary>
        public static global::Windows.UI.Xaml.DependencyProperty AlignmentYProperty => global::Windows.UI.Xaml.Media.TileBrush._ITileBrushStatics.Instance.AlignmentYProperty;
        /// <summary>Gets the <see cref="DependencyProperty"/> for the Stretch property.</summary>
        public static global::Windows.UI.Xaml.DependencyProperty StretchProperty => global::Windows.UI.Xaml.Media.TileBrush._ITileBrushStatics.Instance.StretchProperty;
        /// <summary>
        /// A zero pointer gives null; any other pointer is resolved to a managed TileBrush wrapper
        /// by MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.TileBrush FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : (global::Windows.UI.Xaml.Media.TileBrush)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.TileBrush>.FromAbi(thisPtr);
        /// <summary>
        /// Creates a <see cref="TileBrush"/> over an existing object reference.
        /// </summary>
        /// <param name="objRef">The object reference to wrap.</param>
        protected internal TileBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the ITileBrush interface, whose IID comes from the helper type,
            // and keeps that interface reference as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.ITileBrush))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITileBrush>(() => (global::Windows.UI.Xaml.Media.ITileBrush)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ITileBrush), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Compares native pointers, with a null operand counting as IntPtr.Zero: two nulls are
        /// equal, and two distinct wrappers over the same native pointer are equal.
        /// </summary>
        public static bool operator ==(TileBrush x, TileBrush y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TileBrush x, TileBrush y) => !(x == y);
        public bool Equals(TileBrush other) => this == other;
        public override bool Equals(object obj) => obj is TileBrush that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Leaves _inner unset and builds _default as an IInspectable over
        /// IWinRTObject.NativeObject, so that reference has to be available by the first property
        /// access.
        /// </summary>
        protected TileBrush(global::WinRT.DerivedComposed _) 
            : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITileBrush>(() => (global::Windows.UI.Xaml.Media.ITileBrush)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// True only for TileBrush itself; for subclasses it is false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Windows.UI.Xaml.Media.TileBrush);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.ITileBrush AsInternal(InterfaceTag<ITileBrush> _) => _default;
        public global::Windows.UI.Xaml.Media.AlignmentX AlignmentX { get => _default.AlignmentX; set => _default.AlignmentX = value; }
        public global::Windows.UI.Xaml.Media.AlignmentY AlignmentY { get => _default.AlignmentY; set => _default.AlignmentY = value; }
        public global::Windows.UI.Xaml.Media.Stretch Stretch { get => _default.Stretch; set => _default.Stretch = value; }
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Answers native interface queries on behalf of this managed object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable interfaces return NotHandled and ppv stays zero, which
            // leaves them to default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The temporary objRef is disposed by using, but GetRef hands ppv its own reference
            // before that happens.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using(objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static TileBrush()
        {
            // Built once per process; As<I> queries this factory for the interface requested.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.TileBrush");
        }

        internal partial class _ITileBrushFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Shared factory reached through a WeakLazy created in the static constructor.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.TileBrush._ITileBrushFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ITileBrushFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.TileBrush._ITileBrushFactory>();
            }
        }

        internal partial class _ITileBrushStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the shared statics object to ITileBrushStatics; the three dependency-property
            /// getters above read through it.
            /// </summary>
            internal static new global::Windows.UI.Xaml.Media.ITileBrushStatics Instance => (global::Windows.UI.Xaml.Media.ITileBrushStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ITileBrushStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.TileBrush._ITileBrushStatics>();
            }
        }
    }
}
