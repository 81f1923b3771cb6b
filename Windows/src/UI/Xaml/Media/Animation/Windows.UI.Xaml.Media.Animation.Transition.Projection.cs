/*
 * Projects the Windows Runtime Transition class as an unsealed .NET base that adds no members
 * beyond the wrapper plumbing. Instances are built either from an existing object reference or,
 * for derived wrappers, through the DerivedComposed constructor that leaves native setup to the
 * subclass. Equality and hashing compare native pointers, interface queries are forwarded to the
 * native object, and a nested factory singleton is held by a WeakLazy.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public partial class Transition : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer behind equality and hashing; _inner is preferred, then
        /// IWinRTObject.NativeObject.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : (this as global::WinRT.IWinRTObject).NativeObject.ThisPtr;

        /// <summary>
        /// Built on first use by whichever constructor ran, so the form of this view depends on how
        /// the object was created.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ITransition _default { get => _defaultLazy.Value; }
        /// <summary>
        /// A zero pointer gives null instead of a wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.Transition FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.Transition>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Skips DependencyObject's native setup and queries objRef for the ITransition IID to fill
        /// _inner.
        /// </summary>
        protected internal Transition(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ITransition))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ITransition>(() => (global::Windows.UI.Xaml.Media.Animation.ITransition)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ITransition), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Nulls map to IntPtr.Zero, so null == null holds and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.Transition x, global::Windows.UI.Xaml.Media.Animation.Transition y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.Transition x, global::Windows.UI.Xaml.Media.Animation.Transition y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.Transition other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.Transition that && this == that;

        /// <summary>
        /// Sets no _inner; the lazy wraps whatever NativeObject returns at first use as an
        /// IInspectable, so a subclass re-implementing IWinRTObject supplies the reference.
        /// </summary>
        protected Transition(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ITransition>(() => (global::Windows.UI.Xaml.Media.Animation.ITransition)(new global::WinRT.IInspectable((this as global::WinRT.IWinRTObject).NativeObject)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True only for an exact Transition instance; subclasses report false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Windows.UI.Xaml.Media.Animation.Transition);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ITransition AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ITransition> _) => _default;
        
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Declines overridable interfaces and IInspectable; otherwise forwards the query and
        /// returns an added reference on a non-negative HRESULT.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if ((this as global::WinRT.IWinRTObject).NativeObject.TryAs(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal partial class _ITransitionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Singleton accessor; the WeakLazy set up in the static constructor creates the
            /// factory object when it is needed.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.Transition._ITransitionFactory Instance { get => _instance.Value;}

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ITransitionFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.Transition._ITransitionFactory>();
            }
        }
    }
}
