#pragma warning disable CS0108
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ContentThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer: the pointer of _inner when it is set, otherwise the pointer of the
        /// IWinRTObject native object.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IContentThemeTransition _default => _defaultLazy.Value;
        internal unsafe partial class _IContentThemeTransitionStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The statics object is cast through object to the statics interface, with the cast
            /// resolved at run time through IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IContentThemeTransitionStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IContentThemeTransitionStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IContentThemeTransitionStatics()
            {
                // Runs once per type and stores only the lazy holder; the statics object is
                // created on the first Instance read.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition._IContentThemeTransitionStatics>();
            }
        }
        static ContentThemeTransition()
        {
            // Runs once per type before the first constructor call or static access, and binds the
            // activation factory used by As<I>.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.ContentThemeTransition");
        }
        /// <summary>
        /// The chained constructor sets _inner from the activated IUnknown reference before this
        /// body runs, so ThisPtr is valid for the registration on the next line.
        /// </summary>
        public ContentThemeTransition() : this(global::WinRT.ActivationFactory<ContentThemeTransition>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.UI.Xaml.DependencyProperty HorizontalOffsetProperty
        {
            // The identifier is fetched from the native statics object on each read and is not
            // cached here.
            get => _IContentThemeTransitionStatics.Instance.HorizontalOffsetProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty VerticalOffsetProperty
        {
            // Same pattern as HorizontalOffsetProperty, for the vertical offset identifier.
            get => _IContentThemeTransitionStatics.Instance.VerticalOffsetProperty;
        }
        public static global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer returns null without calling the marshaler.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition>.FromAbi(thisPtr);
        }
        public static I As<I>()
            => _factory.AsInterface<I>();
        /// <summary>
        /// Passes the DerivedComposed marker to the Transition base, then narrows objRef to the
        /// default interface's IID. It also sets a lazy single-interface wrapper over _inner and an
        /// empty extra-interface table.
        /// </summary>
        internal ContentThemeTransition(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IContentThemeTransition))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IContentThemeTransition>(() => (global::Windows.UI.Xaml.Media.Animation.IContentThemeTransition)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IContentThemeTransition), _inner));
            _lazyInterfaces= new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// The offset is stored only on the native object; both accessors forward through _default.
        /// </summary>
        public  double HorizontalOffset
        {
            get => _default.HorizontalOffset;
            set => _default.HorizontalOffset = value;
        }
        /// <summary>
        /// Same forwarding as HorizontalOffset, for the vertical offset.
        /// </summary>
        public  double VerticalOffset
        {
            get => _default.VerticalOffset;
            set => _default.VerticalOffset = value;
        }
        /// <summary>
        /// The tag only selects this overload; it returns _default.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IContentThemeTransition AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IContentThemeTransition> _) => _default;
        /// <summary>
        /// Wrappers are equal when they share a native pointer, and null counts as zero, so null ==
        /// null is true.
        /// </summary>
        public static bool operator ==(ContentThemeTransition x, ContentThemeTransition y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ContentThemeTransition x, ContentThemeTransition y) => !(x == y);
        public bool Equals(ContentThemeTransition other) => this == other;
        public override bool Equals(object obj) => obj is ContentThemeTransition that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Adds nothing of its own and defers to Transition.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Interfaces the Transition hierarchy marks as overridable, and IInspectable, are left
            // to default handling.
            if (this.IsOverridableInterface(iid)
                || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the native object lacks the interface, so the query falls
            // back to default handling.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // ppv keeps the reference from GetRef, and the using block disposes the temporary
            // reference from TryAs.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
