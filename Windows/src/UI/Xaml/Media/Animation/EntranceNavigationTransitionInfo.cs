/*
 * Wraps a native Windows Runtime entrance navigation transition and exposes its IsTargetElement
 * attached flag for UI elements. The public constructor gets a native instance from the activation
 * factory, and the internal constructor narrows it to the default interface and stores it in
 * _inner. The class declares no instance properties of its own. Its real work is the static
 * GetIsTargetElement, SetIsTargetElement and IsTargetElementProperty members, which all go through
 * one lazily created statics object. Wrappers compare equal when they share a native pointer, and
 * native interface queries reach _inner through ICustomQueryInterface.GetInterface.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed partial class EntranceNavigationTransitionInfo : global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer for identity; it is read from _inner once that is assigned.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfo _default => _defaultLazy.Value;
        /// <summary>
        /// Chaining to the internal constructor guarantees _inner is set before the registration
        /// and Init calls below.
        /// </summary>
        public EntranceNavigationTransitionInfo() :
            this(global::WinRT.ActivationFactory<EntranceNavigationTransitionInfo>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Links this wrapper with its native pointer in the interop layer's registry.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the static factory created in the static constructor, so no instance is needed.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        /// <summary>
        /// Reads the attached flag of the given element through the statics object; the element is
        /// passed on without a null check here.
        /// </summary>
        public static bool GetIsTargetElement(global::Windows.UI.Xaml.UIElement element)
        {
            return _IEntranceNavigationTransitionInfoStatics.Instance.GetIsTargetElement(element);
        }

        /// <summary>
        /// Writes the flag onto the element through the statics object, so the value lives with the
        /// element and not with any transition instance.
        /// </summary>
        public static void SetIsTargetElement(global::Windows.UI.Xaml.UIElement element, bool value)
        {
            _IEntranceNavigationTransitionInfoStatics.Instance.SetIsTargetElement(element, value);
        }

        public static global::Windows.UI.Xaml.DependencyProperty IsTargetElementProperty
        {
            // Fetched through the same statics instance as the get and set helpers above.
            get => _IEntranceNavigationTransitionInfoStatics.Instance.IsTargetElementProperty;
        }

        public static global::Windows.UI.Xaml.Media.Animation.EntranceNavigationTransitionInfo FromAbi(global::System.IntPtr thisPtr)
        {
            // Returns null for a zero pointer instead of marshaling it.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return (global::Windows.UI.Xaml.Media.Animation.EntranceNavigationTransitionInfo)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.EntranceNavigationTransitionInfo>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The base gets DerivedComposed.Instance rather than objRef; this class holds the narrowed
        /// reference itself.
        /// </summary>
        internal EntranceNavigationTransitionInfo(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The reference returned for the default interface's IID replaces objRef for all later
            // calls.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfo))));
            // The interface view is only constructed when _default is first read.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfo>(() => (global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfo), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        public static bool operator ==(EntranceNavigationTransitionInfo x, EntranceNavigationTransitionInfo y)
        {
            // Compares native pointers, with null treated as IntPtr.Zero, so distinct wrappers of
            // one native object are equal and null equals only null.
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }

        public static bool operator !=(EntranceNavigationTransitionInfo x, EntranceNavigationTransitionInfo y)
        {
            return !(x == y);
        }
        public bool Equals(EntranceNavigationTransitionInfo other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is EntranceNavigationTransitionInfo that && this == that;
        }

        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The only place in this class that reads _default, because no instance property is
        /// declared; it returns the lazily built view.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfo AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfo> _) => _default;
        protected override bool IsOverridableInterface(global::System.Guid iid) {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zeroed first so that every NotHandled result carries an empty pointer.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are not forwarded; the default handling
            // answers them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means iid is supported; GetRef gives the caller its own
            // reference before using disposes the temporary one.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static EntranceNavigationTransitionInfo() {
            // Namespace and full class name pick the native factory that As<I> queries.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.EntranceNavigationTransitionInfo");
        }

        internal partial class _IEntranceNavigationTransitionInfoStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Created on first access by WeakLazy and shared by all three static members; the cast
            /// through object uses dynamic interface casting.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfoStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IEntranceNavigationTransitionInfoStatics)(object)_instance.Value; 
            private static global::WinRT.WeakLazy<_IEntranceNavigationTransitionInfoStatics> _instance = new global::WinRT.WeakLazy<_IEntranceNavigationTransitionInfoStatics>();

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        }
    }
}
