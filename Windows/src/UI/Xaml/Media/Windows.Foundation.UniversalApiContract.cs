namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class CompositeTransform : global::Windows.UI.Xaml.Media.Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Equality, inequality and GetHashCode all read this pointer, so two wrappers over the
        /// same native object compare equal and hash alike. A null wrapper counts as zero, so two
        /// nulls are equal. When _inner is null, the pointer comes from the reference exposed
        /// through IWinRTObject.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private ICompositeTransform _default => _defaultLazy.Value;

        /// <summary>
        /// Activation creates the native object first. The chained internal constructor then
        /// queries it for ICompositeTransform and sets _inner, which the two lines below depend on.
        /// </summary>
        public CompositeTransform() : this(global::WinRT.ActivationFactory<CompositeTransform>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against its native pointer, so the same native object
            // marshaled back later can map to this instance. This reads ThisPtr, so it must come
            // after the chained constructor has set _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the class's activation factory, not an instance, to I. Use it to reach
        /// factory-side interfaces that have no member here.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each dependency property identifier is fetched from the native statics object on every
        /// access. Nothing is cached in this class.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty CenterXProperty
        {
            get => _ICompositeTransformStatics.Instance.CenterXProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty CenterYProperty
        {
            get => _ICompositeTransformStatics.Instance.CenterYProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty RotationProperty
        {
            get => _ICompositeTransformStatics.Instance.RotationProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty ScaleXProperty
        {
            get => _ICompositeTransformStatics.Instance.ScaleXProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty ScaleYProperty
        {
            get => _ICompositeTransformStatics.Instance.ScaleYProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty SkewXProperty
        {
            get => _ICompositeTransformStatics.Instance.SkewXProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty SkewYProperty
        {
            get => _ICompositeTransformStatics.Instance.SkewYProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty TranslateXProperty
        {
            get => _ICompositeTransformStatics.Instance.TranslateXProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty TranslateYProperty
        {
            get => _ICompositeTransformStatics.Instance.TranslateYProperty;
        }

        /// <summary>
        /// Creates a <see cref="CompositeTransform"/> from a native pointer.
        /// </summary>
        /// <param name="thisPtr">The native pointer to represent.</param>
        /// <returns><see langword="null" /> if <paramref name="thisPtr"/> is null, otherwise a new <see cref="CompositeTransform"/>.</returns>
        public static global::Windows.UI.Xaml.Media.CompositeTransform FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.CompositeTransform)global::WinRT.MarshalInspectable<CompositeTransform>.FromAbi(thisPtr);

        /// <summary>
        /// The base receives DerivedComposed.Instance rather than a native reference. The native
        /// object behind this wrapper is the one stored in _inner below.
        /// </summary>
        internal CompositeTransform(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the incoming reference for the ICompositeTransform interface ID, so _inner
            // holds that interface whatever interface objRef carried.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositeTransform))));
            // The interface wrapper is built on first member access only. A wrapper that is only
            // compared, hashed or marshaled never creates it.
            _defaultLazy = new global::System.Lazy<ICompositeTransform>(() =>
            {
                return (ICompositeTransform)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositeTransform), _inner);
            });
            // Starts empty; entries are keyed by interface type.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Checks whether the left <see cref="CompositeTransform" /> points to the same ABI object as the right <see cref="CompositeTransform" />.
        /// </summary>
        /// <param name="x">The first instance to check.</param>
        /// <param name="y">The second instance to check.</param>
        /// <returns><see langword="true" /> if the instances point to the same ABI object, otherwise <see langword="false" />.</returns>
        public static bool operator ==(CompositeTransform x, CompositeTransform y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Checks whether the left <see cref="CompositeTransform" /> points to a different ABI object than the right <see cref="CompositeTransform" />.
        /// </summary>
        /// <param name="x">The first instance to check.</param>
        /// <param name="y">The second instance to check.</param>
        /// <returns><see langword="true" /> if the instances point to a different ABI object, otherwise <see langword="false" />.</returns>
        public static bool operator !=(CompositeTransform x, CompositeTransform y) => !(x == y);

        /// <summary>
        /// Checks whether or not the current instance is equal to another instance.
        /// </summary>
        /// <param name="other">The instance to compare against.</param>
        /// <returns>Whether or not the current instance is equal to <paramref name="other" />.</returns>
        public bool Equals(CompositeTransform other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is CompositeTransform that && this == that;

        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Marks this wrapper as backed by a native object that can be handed back to native code
        /// as is.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ICompositeTransform AsInternal(InterfaceTag<ICompositeTransform> _) => _default;
        /// <summary>
        /// Gets or sets the CenterX value.
        /// </summary>
        public double CenterX
        {
            // Every get and set is a call into the native object, and values are not cached here.
            // A read after a write returns whatever the native side holds.
            get => _default.CenterX;
            set => _default.CenterX = value;
        }
        /// <summary>
        /// Gets or sets the CenterY value.
        /// </summary>
        public double CenterY
        {
            get => _default.CenterY;
            set => _default.CenterY = value;
        }
        /// <summary>
        /// Gets or sets the Rotation value.
        /// </summary>
        public double Rotation
        {
            get => _default.Rotation;
            set => _default.Rotation = value;
        }
        /// <summary>
        /// Gets or sets the ScaleX value.
        /// </summary>
        public double ScaleX
        {
            get => _default.ScaleX;
            set => _default.ScaleX = value;
        }
        /// <summary>
        /// Gets or sets the ScaleY value.
        /// </summary>
        public double ScaleY
        {
            get => _default.ScaleY;
            set => _default.ScaleY = value;
        }
        /// <summary>
        /// Gets or sets the SkewX value.
        /// </summary>
        public double SkewX
        {
            get => _default.SkewX;
            set => _default.SkewX = value;
        }
        /// <summary>
        /// Gets or sets the SkewY value.
        /// </summary>
        public double SkewY
        {
            get => _default.SkewY;
            set => _default.SkewY = value;
        }
        /// <summary>
        /// Gets or sets the TranslateX value.
        /// </summary>
        public double TranslateX
        {
            get => _default.TranslateX;
            set => _default.TranslateX = value;
        }
        /// <summary>
        /// Gets or sets the TranslateY value.
        /// </summary>
        public double TranslateY
        {
            get => _default.TranslateY;
            set => _default.TranslateY = value;
        }
        /// <summary>
        /// This class adds no overridable interface of its own, so the answer comes from the base
        /// class alone.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => false || base.IsOverridableInterface(iid);

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be zero on every NotHandled path, so it is cleared before any check runs.
            ppv = default;

            // Queries for IInspectable are never answered here, so the runtime's own interop layer
            // supplies that interface. Every other interface that is not overridable goes to the
            // native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, so any non-negative value counts as success. A failed
            // query falls through to NotHandled with ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller a new reference that the caller now owns. The using
                    // block releases only the temporary reference TryAs took, so the count stays
                    // balanced.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        /// <summary>
        /// Runs once before any static member is first used, so As&lt;I&gt; always finds _factory
        /// set.
        /// </summary>
        static CompositeTransform()
        {
            // The first argument is the namespace and the second the full runtime class name of
            // the native class.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.CompositeTransform");
        }

        /// <summary>
        /// Builds the same wrapper as the lambda in the internal constructor. Both wrap _inner as
        /// ICompositeTransform.
        /// </summary>
        private global::Windows.UI.Xaml.Media.ICompositeTransform MakeDefault()
        {
            return (global::Windows.UI.Xaml.Media.ICompositeTransform)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ICompositeTransform), _inner);
        }

        internal partial class _ICompositeTransformStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Held through a WeakLazy, so this class does not keep the statics wrapper alive. It
            /// may be created again on a later access.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.ICompositeTransformStatics Instance => (global::Windows.UI.Xaml.Media.ICompositeTransformStatics) _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False because this object stands for the class's static interface, not for an
            /// instance.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ICompositeTransformStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.CompositeTransform._ICompositeTransformStatics>();
            }
        }
    }
}
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class CompositionTarget : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Equality and hashing read this pointer, so wrappers over the same native object compare
        /// equal.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private ICompositionTarget _default => _defaultLazy.Value;

        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// To detach a handler, pass remove the same delegate that was passed to add.
        /// </summary>
        public static event global::System.EventHandler<object> Rendering
        {
            // The statics object sits in a static field that is set once, so the same native
            // statics instance receives both the add and the later remove.
            add => _ICompositionTargetStatics.Instance.Rendering += value;
            remove => _ICompositionTargetStatics.Instance.Rendering -= value;
        }

        public static event global::System.EventHandler<object> SurfaceContentsLost
        {
            add => _ICompositionTargetStatics.Instance.SurfaceContentsLost += value;
            remove => _ICompositionTargetStatics.Instance.SurfaceContentsLost -= value;
        }

        /// <summary>
        /// Creates a <see cref="CompositionTarget"/> from a native pointer.
        /// </summary>
        /// <param name="thisPtr">The native pointer to represent.</param>
        /// <returns><see langword="null" /> if <paramref name="thisPtr"/> is null, otherwise a new <see cref="CompositionTarget"/>.</returns>
        public static global::Windows.UI.Xaml.Media.CompositionTarget FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.CompositionTarget)global::WinRT.MarshalInspectable<CompositionTarget>.FromAbi(thisPtr);

        /// <summary>
        /// Checks whether the left <see cref="CompositionTarget" /> points to the same ABI object as the right <see cref="CompositionTarget" />.
        /// </summary>
        /// <param name="x">The first instance to check.</param>
        /// <param name="y">The second instance to check.</param>
        /// <returns><see langword="true" /> if the instances point to the same ABI object, otherwise <see langword="false" />.</returns>
        public static bool operator ==(CompositionTarget x, CompositionTarget y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Checks whether the left <see cref="CompositionTarget" /> points to a different ABI object than the right <see cref="CompositionTarget" />.
        /// </summary>
        /// <param name="x">The first instance to check.</param>
        /// <param name="y">The second instance to check.</param>
        /// <returns><see langword="true" /> if the instances point to a different ABI object, otherwise <see langword="false" />.</returns>
        public static bool operator !=(CompositionTarget x, CompositionTarget y) => !(x == y);

        /// <summary>
        /// Checks whether or not the current instance is equal to another instance.
        /// </summary>
        /// <param name="other">The instance to compare against.</param>
        /// <returns>Whether or not the current instance is equal to <paramref name="other" />.</returns>
        public bool Equals(CompositionTarget other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is CompositionTarget that && this == that;

        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ICompositionTarget AsInternal(InterfaceTag<ICompositionTarget> _) => _default;
        /// <summary>
        /// No interface on this class is overridable, so every query other than IInspectable goes
        /// straight to the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        static CompositionTarget()
        {
            // Runs once before any static member is first used, so As<I> always finds _factory
            // set.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.CompositionTarget");
        }

        private global::Windows.UI.Xaml.Media.ICompositionTarget MakeDefault()
        {
            return (global::Windows.UI.Xaml.Media.ICompositionTarget)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ICompositionTarget), _inner);
        }

        internal partial class _ICompositionTargetStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Created once in the static constructor and held strongly. This differs from the
            /// dependency-property statics of the other classes, which sit behind a WeakLazy.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.ICompositionTargetStatics Instance => (global::Windows.UI.Xaml.Media.ICompositionTargetStatics) _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ICompositionTargetStatics()
            {
                _instance = new global::Windows.UI.Xaml.Media.CompositionTarget._ICompositionTargetStatics();
            }
        }
        /// <summary>
        /// Marked for Windows 10.0.17134 and later, a higher minimum than the class's own 10240.
        /// Callers that may run on earlier builds need an OS version check before subscribing.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public static event global::System.EventHandler<global::Windows.UI.Xaml.Media.RenderedEventArgs> Rendered
        {
            // This event uses a separate statics interface from Rendering and SurfaceContentsLost,
            // and that interface carries the later OS requirement.
            add => _ICompositionTargetStatics3.Instance.Rendered += value;
            remove => _ICompositionTargetStatics3.Instance.Rendered -= value;
        }

        internal partial class _ICompositionTargetStatics3 : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Created once and held strongly, like the other CompositionTarget statics.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.ICompositionTargetStatics3 Instance => (global::Windows.UI.Xaml.Media.ICompositionTargetStatics3) _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ICompositionTargetStatics3()
            {
                _instance = new global::Windows.UI.Xaml.Media.CompositionTarget._ICompositionTargetStatics3();
            }
        }
    }
}
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DoubleCollection : global::System.Collections.Generic.IList<double>, global::System.Collections.Generic.ICollection<double>, global::System.Collections.Generic.IEnumerable<double>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Equality and hashing read this pointer. A null wrapper counts as zero.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// The native default interface is projected as IList&lt;double&gt;, so every list member
        /// below forwards through this one wrapper.
        /// </summary>
        private global::System.Collections.Generic.IList<double> _default => _defaultLazy.Value;

        /// <summary>
        /// Same order as the other activating constructors: the chained constructor sets _inner
        /// before registration reads ThisPtr.
        /// </summary>
        public DoubleCollection() : this(global::WinRT.ActivationFactory<DoubleCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Creates a <see cref="DoubleCollection"/> from a native pointer.
        /// </summary>
        /// <param name="thisPtr">The native pointer to represent.</param>
        /// <returns><see langword="null" /> if <paramref name="thisPtr"/> is null, otherwise a new <see cref="DoubleCollection"/>.</returns>
        public static global::Windows.UI.Xaml.Media.DoubleCollection FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.DoubleCollection)global::WinRT.MarshalInspectable<DoubleCollection>.FromAbi(thisPtr);

        /// <summary>
        /// Checks whether the left <see cref="DoubleCollection" /> points to the same ABI object as the right <see cref="DoubleCollection" />.
        /// </summary>
        /// <param name="x">The first instance to check.</param>
        /// <param name="y">The second instance to check.</param>
        /// <returns><see langword="true" /> if the instances point to the same ABI object, otherwise <see langword="false" />.</returns>
        public static bool operator ==(DoubleCollection x, DoubleCollection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Checks whether the left <see cref="DoubleCollection" /> points to a different ABI object than the right <see cref="DoubleCollection" />.
        /// </summary>
        /// <param name="x">The first instance to check.</param>
        /// <param name="y">The second instance to check.</param>
        /// <returns><see langword="true" /> if the instances point to a different ABI object, otherwise <see langword="false" />.</returns>
        public static bool operator !=(DoubleCollection x, DoubleCollection y) => !(x == y);

        /// <summary>
        /// Checks whether or not the current instance is equal to another instance.
        /// </summary>
        /// <param name="other">The instance to compare against.</param>
        /// <returns>Whether or not the current instance is equal to <paramref name="other" />.</returns>
        public bool Equals(DoubleCollection other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is DoubleCollection that && this == that;

        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Generic.IList<double> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<double>> _) => _default;
        /// <summary>
        /// Gets the number of elements contained in the instance.
        /// </summary>
        public int Count
        {
            // Read from the native list on every call and never cached. A loop bounded by Count
            // sees changes made through any other wrapper of the same native object.
            get => _default.Count;
        }
        /// <summary>
        /// Gets a value that indicates whether the instance is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            // This only reports the native list's answer. No member in this wrapper checks it, so
            // Add, Insert, Clear and the indexer setter are forwarded either way.
            get => _default.IsReadOnly;
        }
        /// <inheritdoc />
        [global::System.Runtime.CompilerServices.IndexerNameAttribute("ListItem")]
        public double this[int index]
        {
            // There is no range check here; index is passed through unchanged, so any out-of-range
            // error comes from the forwarded call. Other .NET languages and reflection see this
            // indexer under the name ListItem rather than Item.
            get => _default[index];
            set => _default[index] = value;
        }
        /// <summary>
        /// Determines the index of a specific item in the instance.
        /// </summary>
        /// <param name="item">The item to locate in the instance.</param>
        /// <returns>The <see cref="int" /> index of <paramref name="item" /> if found in the list, otherwise <c>-1</c>.</returns>
        public int IndexOf(double item)
        {
            return _default.IndexOf(item);
        }
        /// <summary>
        /// Inserts an item to the instance at the specified index.
        /// </summary>
        /// <param name="index">The <see cref="int" /> index at which <paramref name="item" /> should be inserted.</param>
        /// <param name="item">The <see cref="double" /> object to insert into the instance.</param>
        public void Insert(int index, double item)
        {
            _default.Insert(index, item);
        }
        /// <summary>
        /// Removes the item at the specified index of the instance.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        public void RemoveAt(int index)
        {
            _default.RemoveAt(index);
        }
        /// <summary>
        /// Adds an item to the instance.
        /// </summary>
        /// <param name="item">The object to add to the instance.</param>
        public void Add(double item)
        {
            _default.Add(item);
        }
        /// <summary>
        /// Removes all items from the instance.
        /// </summary>
        public void Clear()
        {
            _default.Clear();
        }
        /// <summary>
        /// Determines whether the instance contains a specific value.
        /// </summary>
        /// <param name="item">The object to locate in the instance.</param>
        /// <returns><see langword="true" /> if <paramref name="item" /> is found in the instance; otherwise, <see langword="false" />.</returns>
        public bool Contains(double item)
        {
            return _default.Contains(item);
        }
        /// <summary>
        /// Copies the elements of the instance to an array, starting at a particular array index.
        /// </summary>
        /// <param name="array">The one-dimensional array that is the destination of the elements copied from the instance. The array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in <paramref name="array" /> at which copying begins.</param>
        public void CopyTo(double[] array, int arrayIndex)
        {
            // array and arrayIndex are passed on without checks in this wrapper.
            _default.CopyTo(array, arrayIndex);
        }
        /// <summary>
        /// Removes the first occurrence of a specific object from the instance.
        /// </summary>
        /// <param name="item">The <see cref="double" /> object to remove from the instance.</param>
        /// <returns><see langword="true" /> if <paramref name="item" /> was successfully removed from the instance; otherwise, <see langword="false" />. This method also returns <see langword="false" /> if <paramref name="item" /> is not found in the original instance.</returns>
        public bool Remove(double item)
        {
            return _default.Remove(item);
        }
        /// <summary>
        /// The IEnumerable&lt;double&gt; view is not the default interface. It is looked up by type
        /// in _lazyInterfaces and built on first use. The dictionary indexer throws
        /// KeyNotFoundException if no entry exists for that type, and the cast requires the entry
        /// to be a Lazy&lt;IEnumerable&lt;double&gt;&gt;.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<double> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<double>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<double>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<double>)]).Value;
        /// <summary>
        /// Gets an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        public global::System.Collections.Generic.IEnumerator<double> GetEnumerator()
        {
            // The tag carries no data. It only selects the IEnumerable<double> overload of
            // AsInternal.
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<double>>()).GetEnumerator();
        }

        /// <summary>
        /// Gets an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration reuses the generic enumerator, so both interfaces yield the
            // same sequence.
            return GetEnumerator();
        }
        /// <summary>
        /// Nothing here is overridable, so queries other than IInspectable go to the native object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
        /// <summary>
        /// The explicit IList&lt;double&gt; indexer routes to the public one, so interface callers
        /// and direct callers take the same path.
        /// </summary>
        double global::System.Collections.Generic.IList<double>.this[int index] { get => this[index]; set => this[index] = value; }

        private global::System.Collections.Generic.IList<double> MakeDefault()
        {
            return (global::System.Collections.Generic.IList<double>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<double>), _inner);
        }

        private global::System.Collections.Generic.IEnumerable<double> MakeEnumerable()
        {
            // Falls back to IWinRTObject.NativeObject when _inner is null, so enumeration always
            // has a native reference to wrap.
            return (global::System.Collections.Generic.IEnumerable<double>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<double>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        }
    }
}
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class EllipseGeometry : global::Windows.UI.Xaml.Media.Geometry, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Equality and hashing read this pointer, so wrappers over the same native object compare
        /// equal.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IEllipseGeometry _default => _defaultLazy.Value;

        /// <summary>
        /// The chained constructor sets _inner before registration reads ThisPtr, so these steps
        /// keep this order.
        /// </summary>
        public EllipseGeometry() : this(global::WinRT.ActivationFactory<EllipseGeometry>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Fetched from the native statics object on every access and never cached here.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty CenterProperty
        {
            get => _IEllipseGeometryStatics.Instance.CenterProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty RadiusXProperty
        {
            get => _IEllipseGeometryStatics.Instance.RadiusXProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty RadiusYProperty
        {
            get => _IEllipseGeometryStatics.Instance.RadiusYProperty;
        }

        /// <summary>
        /// Creates a <see cref="EllipseGeometry"/> from a native pointer.
        /// </summary>
        /// <param name="thisPtr">The native pointer to represent.</param>
        /// <returns><see langword="null" /> if <paramref name="thisPtr"/> is null, otherwise a new <see cref="EllipseGeometry"/>.</returns>
        public static global::Windows.UI.Xaml.Media.EllipseGeometry FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.EllipseGeometry)global::WinRT.MarshalInspectable<EllipseGeometry>.FromAbi(thisPtr);

        /// <summary>
        /// The base receives DerivedComposed.Instance. The native object behind this wrapper is the
        /// one stored in _inner below.
        /// </summary>
        internal EllipseGeometry(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the incoming reference for the IEllipseGeometry interface ID, so _inner
            // always holds that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IEllipseGeometry))));
            _defaultLazy = new global::System.Lazy<IEllipseGeometry>(() =>
            {
                return (IEllipseGeometry)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IEllipseGeometry), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Checks whether the left <see cref="EllipseGeometry" /> points to the same ABI object as the right <see cref="EllipseGeometry" />.
        /// </summary>
        /// <param name="x">The first instance to check.</param>
        /// <param name="y">The second instance to check.</param>
        /// <returns><see langword="true" /> if the instances point to the same ABI object, otherwise <see langword="false" />.</returns>
        public static bool operator ==(EllipseGeometry x, EllipseGeometry y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);

        /// <summary>
        /// Checks whether the left <see cref="EllipseGeometry" /> points to a different ABI object than the right <see cref="EllipseGeometry" />.
        /// </summary>
        /// <param name="x">The first instance to check.</param>
        /// <param name="y">The second instance to check.</param>
        /// <returns><see langword="true" /> if the instances point to a different ABI object, otherwise <see langword="false" />.</returns>
        public static bool operator !=(EllipseGeometry x, EllipseGeometry y) => !(x == y);

        /// <summary>
        /// Checks whether or not the current instance is equal to another instance.
        /// </summary>
        /// <param name="other">The instance to compare against.</param>
        /// <returns>Whether or not the current instance is equal to <paramref name="other" />.</returns>
        public bool Equals(EllipseGeometry other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is EllipseGeometry that && this == that;

        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private IEllipseGeometry AsInternal(InterfaceTag<IEllipseGeometry> _) => _default;
        /// <summary>
        /// Gets or sets the Center value.
        /// </summary>
        public global::Windows.Foundation.Point Center
        {
            // Point is a struct, so the getter returns a copy. Changing one coordinate takes a
            // read, a change, and an assignment of the whole Point back.
            get => _default.Center;
            set => _default.Center = value;
        }
        /// <summary>
        /// Gets or sets the RadiusX value.
        /// </summary>
        public double RadiusX
        {
            // Forwarded as is; this wrapper applies no range check to either radius.
            get => _default.RadiusX;
            set => _default.RadiusX = value;
        }
        /// <summary>
        /// Gets or sets the RadiusY value.
        /// </summary>
        public double RadiusY
        {
            get => _default.RadiusY;
            set => _default.RadiusY = value;
        }
        /// <summary>
        /// The answer comes from the base class alone.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => false || base.IsOverridableInterface(iid);

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        static EllipseGeometry()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.EllipseGeometry");
        }

        private global::Windows.UI.Xaml.Media.IEllipseGeometry MakeDefault()
        {
            return (global::Windows.UI.Xaml.Media.IEllipseGeometry)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IEllipseGeometry), _inner);
        }

        internal partial class _IEllipseGeometryStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Held through a WeakLazy, so the statics wrapper may be created again after
            /// collection.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.IEllipseGeometryStatics Instance => (global::Windows.UI.Xaml.Media.IEllipseGeometryStatics) _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IEllipseGeometryStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.EllipseGeometry._IEllipseGeometryStatics>();
            }
        }
    }
}
