#pragma warning disable 108 // new keyword hiding
#pragma warning disable 169 // field is never used
#pragma warning disable 649 // field is never assigned to
#pragma warning disable 1998 // async without await
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "GradientStops")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public unsafe partial class GradientBrush :
        global::Windows.UI.Xaml.Media.Brush,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.IGradientBrush _default => _defaultLazy.Value;
        /// <summary>
        /// Protected, so only subclasses can construct one; the brush type itself is abstract on
        /// the native side in practice because no public constructor exists here.
        /// </summary>
        protected unsafe GradientBrush() : base(global::WinRT.DerivedComposed.Instance)
        {

            // True when a subclass is being built; then this managed object becomes the outer
            // object that the native brush is composed into.
            bool hasInner = this.GetType() != typeof(GradientBrush);
            // The cast of "this" to object is to make sure we get the right overload.
            object baseInterface = hasInner ? this : null;
            // Creates the native brush and returns the outer pointer plus, through inner, the
            // non-delegating inner pointer.
            global::System.IntPtr thisPtr = _IGradientBrushFactory.Instance.CreateInstance(baseInterface, out var inner);
            try
            {
                // Sets this._inner from thisPtr and inner according to hasInner; the lazy below
                // needs _inner, so it has to come first.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, thisPtr, inner, out this._inner);
                // Built after Init because the lambda captures _inner.
                _defaultLazy = new global::System.Lazy<IGradientBrush>(() => (IGradientBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGradientBrush), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // inner is released on every path, including when Init throws, so the reference
                // returned by CreateInstance is never kept here.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        // Static methods and properties for implemented interfaces.
        public static I As<I>()
        {
            // Asks the class's activation factory for interface I, not any instance.
            return _factory.AsInterface<I>();
        }
        public static global::Windows.UI.Xaml.DependencyProperty ColorInterpolationModeProperty
        {
            // All four property identifiers come from one shared statics object, so every brush
            // sees the same identifiers.
            get => global::Windows.UI.Xaml.Media.GradientBrush._IGradientBrushStatics.Instance.ColorInterpolationModeProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty GradientStopsProperty
        {
            get => global::Windows.UI.Xaml.Media.GradientBrush._IGradientBrushStatics.Instance.GradientStopsProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty MappingModeProperty
        {
            get => global::Windows.UI.Xaml.Media.GradientBrush._IGradientBrushStatics.Instance.MappingModeProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty SpreadMethodProperty
        {
            get => global::Windows.UI.Xaml.Media.GradientBrush._IGradientBrushStatics.Instance.SpreadMethodProperty;
        }
        /// <summary>
        /// Returns a <see cref="GradientBrush"/> from a <see cref="IInspectable"/> pointer.
        /// </summary>
        /// <param name="thisPtr">A pointer to a native WinRT object.</param>
        /// <returns>The projected object.</returns>
        /// <remarks>
        /// <para>
        /// This is used by generated projections to marshal native WinRT objects, and should rarely be used by end-user code.
        /// </para>
        /// <para>
        /// Use the <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> method if <typeparamref name="T"/> is
        /// a projected type.
        /// </para>
        /// <para>
        /// If <typeparamref name="T"/> is a custom-authored class deriving from a projected WinRT type/interface, then
        /// <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> by default will return <c>null</c> because
        /// <see cref="FromAbi"/> does not understand the custom-authored type. This can be fixed in one of multiple ways:
        /// <list type="bullet">
        /// <item>Alter the bindings to specify <c>factoryClass ="based on=&quot;global::Windows.UI.Xaml.Media.GradientBrush&quot;"</c> on the <c>runtimeclass</c> element.</item>
        /// <item>Call <see cref="global::WinRT.MarshalInspectable{T}.CreateMarshaler(object)"/>, save it in a field and use it when calling <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> (faster for repeated calls).</item>
        /// <item>Manually construct an instance via the constructor that takes <see cref="global::WinRT.IInspectable">inspectable</see> or <see cref="global::WinRT.IObjectReference">objectReference</see> instance.  Please note this approach is generally avoided in generated bindings.</item>
        /// </list>
        /// </para>
        /// </remarks>
        public static global::Windows.UI.Xaml.Media.GradientBrush FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null without reaching the marshaler.
            if (thisPtr == default) return default;
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Media.GradientBrush>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Protected internal so that subclasses can also wrap an existing native object; _inner is
        /// narrowed to the IGradientBrush interface.
        /// </summary>
        protected internal GradientBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IGradientBrush))));
            // The lambda reads _inner on first use, so _inner must be assigned before any
            // forwarder runs.
            _defaultLazy = new global::System.Lazy<IGradientBrush>(() => (IGradientBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGradientBrush), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x">One of the values to compare.</param>
        /// <param name="y">One of the values to compare.</param>
        /// <returns><c>true</c> if <paramref name="x"/> and <paramref name="y"/> are considered equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(GradientBrush x, GradientBrush y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Determines whether the specified object instances are not considered equal.
        /// </summary>
        /// <param name="x">One of the values to compare.</param>
        /// <param name="y">One of the values to compare.</param>
        /// <returns><c>true</c> if <paramref name="x"/> and <paramref name="y"/> are not considered equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(GradientBrush x, GradientBrush y) => !(x == y);
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if <paramref name="other"/> is equal to the current object; otherwise, <c>false</c>.</returns>
        public bool Equals(GradientBrush other) => this == other;
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if <paramref name="obj"/> is equal to the current object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is GradientBrush that && this == that;
        /// <summary>
        /// Serves as a hash function for a class deriving from <see cref="GradientBrush" />.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Used when a further-derived class sets up the native object itself; _inner is not set
        /// here, and the lazy reads NativeObject on first use, by which time the derived
        /// constructor must have set it.
        /// </summary>
        protected GradientBrush(WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<IGradientBrush>(() => (IGradientBrush)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// True only for the exact GradientBrush type; for a subclass the managed object holds its
        /// own state and is kept instead of being unwrapped to the native pointer.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(GradientBrush);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.IGradientBrush AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IGradientBrush> _) => _default;


        // Begin interface Windows.UI.Xaml.Media.IGradientBrush forwarders
        public global::Windows.UI.Xaml.Media.ColorInterpolationMode ColorInterpolationMode
        {
            // Reads and writes go straight to the native brush; nothing is cached in the wrapper.
            get => _default.ColorInterpolationMode;
            set => _default.ColorInterpolationMode = value;
        }
        public global::Windows.UI.Xaml.Media.GradientStopCollection GradientStops
        {
            get => _default.GradientStops;
            set => _default.GradientStops = value;
        }
        public global::Windows.UI.Xaml.Media.BrushMappingMode MappingMode
        {
            get => _default.MappingMode;
            set => _default.MappingMode = value;
        }
        public global::Windows.UI.Xaml.Media.GradientSpreadMethod SpreadMethod
        {
            get => _default.SpreadMethod;
            set => _default.SpreadMethod = value;
        }
        // End interface forwarders
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            // Adds no interfaces of its own, so the base class's set decides which queries are
            // delegated.
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so every NotHandled path leaves the out pointer at zero.
            ppv = default;

            // Delegate the `IUnknown` and `IInspectable` interface implementations to CsWinRT
            if (IsOverridableInterface(iid) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                // NotHandled hands IUnknown, IInspectable and base-overridable interfaces back to
                // the runtime's default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Otherwise, only allow queries for COM interfaces (nothing else makes sense in a composition scenario)
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // GetRef takes a reference for the caller before objRef is disposed, so ppv stays
                // valid after the using block ends.
                using (objRef)
                {
                    ppv = objRef.GetRef();

                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // The native brush refused the interface, so the runtime makes the final answer.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static GradientBrush()
        {
            // Runs once per process before first use of the type; As<I> depends on this factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.GradientBrush");
        }


        /// <summary>
        /// Same wrapper as the one built in the object-reference constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IGradientBrush CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.IGradientBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGradientBrush), _inner);
        private global::Windows.UI.Xaml.Media.IGradientBrush CreateComposedDefaultInterface() => (global::Windows.UI.Xaml.Media.IGradientBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGradientBrush), _inner);
        /// <summary>
        /// The derived variant wraps NativeObject as IInspectable, matching the lazy set in the
        /// DerivedComposed constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IGradientBrush CreateDerivedDefaultInterface() => (global::Windows.UI.Xaml.Media.IGradientBrush)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
        internal partial class _IGradientBrushFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of the factory object itself, not of any brush.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// The protected constructor calls CreateInstance through this one shared factory.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.GradientBrush._IGradientBrushFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IGradientBrushFactory()
            {
                // Created only when the first brush is constructed and shared by all of them.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.GradientBrush._IGradientBrushFactory>();
            }
        }

        internal partial class _IGradientBrushStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {

            /// <summary>
            /// The shared object is cast to the statics interface on every access; the cast works
            /// through IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.IGradientBrushStatics Instance => (global::Windows.UI.Xaml.Media.IGradientBrushStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IGradientBrushStatics()
            {
                // Created only when a DependencyProperty identifier is first read.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.GradientBrush._IGradientBrushStatics>();
            }
        }

    }
}
#pragma warning restore 108
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 1998
