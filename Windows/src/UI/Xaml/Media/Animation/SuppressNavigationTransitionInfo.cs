/*
 * Wraps a Windows Runtime navigation transition info object in a managed NavigationTransitionInfo
 * subclass that has no members of its own beyond interop plumbing. The public constructor
 * activates a native instance, and the internal constructor adopts an existing reference and keeps
 * the ISuppressNavigationTransitionInfo interface in _inner. Equality and hashing follow the
 * native pointer, and native interface queries are answered by querying _inner.
 */
using WinRT;
using WinRT.Interop;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SuppressNavigationTransitionInfo : global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.ISuppressNavigationTransitionInfo _default => _defaultLazy.Value;
        /// <summary>
        /// Activation and the chained internal constructor run first, so _inner is set before
        /// ThisPtr is read for registration.
        /// </summary>
        public SuppressNavigationTransitionInfo() :
            this(ActivationFactory<SuppressNavigationTransitionInfo>.ActivateInstance<IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns null for a zero pointer and otherwise marshals the pointer and casts it to this
        /// type.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.SuppressNavigationTransitionInfo FromAbi(nint thisPtr) => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.Animation.SuppressNavigationTransitionInfo) global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.SuppressNavigationTransitionInfo>.FromAbi(thisPtr);
        internal SuppressNavigationTransitionInfo(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the default interface using the helper type's IID and stores only
            // that result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.ISuppressNavigationTransitionInfo).GetHelperType()));
            // The default wrapper is built only if _default is read; AsInternal is the sole reader
            // in this class.
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISuppressNavigationTransitionInfo>(() => MakeDefault());
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>
        /// Two wrappers over the same native pointer are equal. null maps to zero, so null equals
        /// only null.
        /// </summary>
        public static bool operator ==(SuppressNavigationTransitionInfo x, SuppressNavigationTransitionInfo y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(SuppressNavigationTransitionInfo x, SuppressNavigationTransitionInfo y) => !(x == y);
        public bool Equals(SuppressNavigationTransitionInfo other) => this == other;
        public override bool Equals(object obj) => obj is SuppressNavigationTransitionInfo that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, which keeps the hash codes of equal instances identical.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ISuppressNavigationTransitionInfo AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISuppressNavigationTransitionInfo> _) => _default;
        protected override bool IsOverridableInterface(global::System.Guid iid) =>

            base.IsOverridableInterface(iid);
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are left to the runtime's default handling,
            // and ppv stays zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs counts as support for iid. For example, 0
            // passes, and a negative code falls through to NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // Disposing objRef releases only the temporary reference; the one from GetRef
                // belongs to the caller.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Wraps _inner as a single-interface object cast to ISuppressNavigationTransitionInfo.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ISuppressNavigationTransitionInfo MakeDefault() => (global::Windows.UI.Xaml.Media.Animation.ISuppressNavigationTransitionInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISuppressNavigationTransitionInfo), _inner);
    }
}
