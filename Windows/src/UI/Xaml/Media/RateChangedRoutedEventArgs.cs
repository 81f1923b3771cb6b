/*
 * Wraps a native Windows Runtime RateChangedRoutedEventArgs object so .NET code can use it as a
 * RoutedEventArgs. The native reference in _inner backs every member, and the typed default
 * interface is built from it only on first use. A wrapper comes either from the public
 * constructor, which activates a new native object and then registers itself for that pointer, or
 * from FromAbi, which maps an existing pointer to a wrapper. Equality and hashing compare native
 * pointers rather than managed references. COM interface queries are passed through to the native
 * object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class RateChangedRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The raw native pointer behind equality, hashing and registration, read from _inner when
        /// it is set.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Chains to the internal constructor with a newly activated native instance, so _inner is
        /// already set when the body runs.
        /// </summary>
        public RateChangedRoutedEventArgs() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.RateChangedRoutedEventArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration reads ThisPtr, so it can only happen after the chained constructor has
            // filled _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.UI.Xaml.Media.RateChangedRoutedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer gives null rather than a wrapper around nothing.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            else return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.RateChangedRoutedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows the incoming reference to the IRateChangedRoutedEventArgs interface. The default
        /// interface and the interface cache start out unfilled and are built later.
        /// </summary>
        internal RateChangedRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs>(() => (global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// A null side counts as IntPtr.Zero, so two nulls are equal. A null compared with a
        /// wrapper around pointer p gives Zero == p, which is false.
        /// </summary>
        public static bool operator ==(RateChangedRoutedEventArgs x, RateChangedRoutedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(RateChangedRoutedEventArgs x, RateChangedRoutedEventArgs y) => !(x == y);
        public bool Equals(RateChangedRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is RateChangedRoutedEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs AsInternal(global::Windows.UI.Xaml.Media.RateChangedRoutedEventArgs.InterfaceTag<global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs> _) => _default;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are declined with NotHandled, which leaves
            // them to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value of zero or above means the native object
            // supports iid. GetRef hands out its own reference before objRef is disposed.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object lacks iid, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRateChangedRoutedEventArgs), _inner);
    }
}
