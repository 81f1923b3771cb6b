/*
 * Wraps a native Windows Runtime TransformGroup, a Transform whose Children collection and
 * read-only Matrix Value both live on the native object. The parameterless constructor activates a
 * new native instance, while the internal constructor wraps an existing reference narrowed to
 * ITransformGroup. Static access uses two paths: As<I> asks the activation factory built in the
 * static constructor, and ChildrenProperty reads a lazily created statics object. Equality
 * compares native pointers, and GetInterface forwards interface queries to the native object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name=nameof(Children))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]

    public sealed partial class TransformGroup : global::Windows.UI.Xaml.Media.Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Prefers _inner's pointer, with NativeObject as the fallback when _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr {
            get
            {
                if (!(_inner is null)) return _inner.ThisPtr;
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }

        private global::Windows.UI.Xaml.Media.ITransformGroup _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native TransformGroup, then registers this wrapper against its pointer
        /// and runs Init on _inner, which the chained constructor must already have set.
        /// </summary>
        public TransformGroup() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.TransformGroup>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner);
        }


        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }


        /// <summary>
        /// Every read goes through _ITransformGroupStatics.Instance; nothing is cached on this
        /// class.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ChildrenProperty{ get => Windows.UI.Xaml.Media.TransformGroup._ITransformGroupStatics.Instance.ChildrenProperty; }

        public static TransformGroup FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<TransformGroup>.FromAbi(thisPtr);

        /// <summary>
        /// The base call takes Transform's composed path, which only defers building its own
        /// wrapper. This class reimplements IWinRTObject, so when that deferred wrapper later reads
        /// NativeObject it gets the _inner set here, already narrowed to ITransformGroup.
        /// </summary>
        internal TransformGroup(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            global::System.Func<global::System.Type, global::System.Guid> helperTypeGuidResolver = global::WinRT.GuidGenerator.GetIID;
            _inner = objRef.As(helperTypeGuidResolver(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.ITransformGroup))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITransformGroup>(() => (global::Windows.UI.Xaml.Media.ITransformGroup)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ITransformGroup), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// A null operand counts as pointer zero: two nulls compare equal, and a null never equals
        /// a live group.
        /// </summary>
        public static bool operator ==(TransformGroup x, TransformGroup y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TransformGroup x, TransformGroup y) => !(x == y);

        public bool Equals(TransformGroup other) => this == other;
        public override bool Equals(object obj) => obj is TransformGroup that && this == that;
        /// <summary>
        /// The hash comes from the pointer that == compares, keeping equal wrappers in the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.ITransformGroup AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.ITransformGroup> _) => _default;
        /// <summary>
        /// ContentProperty makes Children the XAML content of this type. Both get and set pass
        /// straight to the native object, so assigning replaces the native collection reference.
        /// </summary>
        public global::Windows.UI.Xaml.Media.TransformCollection Children
        {
            get => _default.Children;
            set => _default.Children = value;
        }

        /// <summary>
        /// Getter only: the matrix is computed and held by the native object, and each read fetches
        /// it anew.
        /// </summary>
        public global::Windows.UI.Xaml.Media.Matrix Value
        {
            get => _default.Value;
        }


        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// ppv is zeroed first. IInspectable and overridable IIDs are left unhandled; other IIDs
        /// succeed when TryAs returns a non-negative HRESULT, which gives the caller an added
        /// reference while the temporary is disposed.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static TransformGroup()
        {
            // The factory is created from the namespace and the full runtime class name, and As<I>
            // depends on it.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.TransformGroup");
        }
        internal partial class _ITransformGroupStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// _instance is a WeakLazy set by the static constructor below; its value is cast to
            /// ITransformGroupStatics for the dependency property lookup.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.ITransformGroupStatics Instance => (global::Windows.UI.Xaml.Media.ITransformGroupStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ITransformGroupStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.TransformGroup._ITransformGroupStatics>();
            }
        }
    }
}
