/*
 * Wraps a native Windows Runtime theme-transition object in a sealed managed class. The public
 * constructor activates a new native instance and chains to the internal constructor, which
 * narrows that reference to the default interface and stores it in _inner. The public constructor
 * then registers the wrapper against the native pointer. Equality and hashing follow the native
 * pointer, not the managed reference. Interface queries arriving from native code are forwarded to
 * the wrapped object, except for IInspectable and overridable interfaces.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class AddDeleteThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The native pointer of the wrapped object, read by the equality operators, GetHashCode
        /// and the registration call in the public constructor.
        /// </summary>
        private nint ThisPtr => ((_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// The wrapper is built on first read from the Lazy set in the internal constructor, so
        /// creating the object does not build it.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IAddDeleteThemeTransition _default => _defaultLazy.Value;
        /// <summary>
        /// Chaining to the internal constructor sets _inner before this body runs, and the body
        /// needs that because it reads ThisPtr.
        /// </summary>
        public AddDeleteThemeTransition() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.AddDeleteThemeTransition>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Associates this managed instance with its native pointer; this only works after
            // _inner is set by the chained constructor.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                        global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer returns null directly; any other pointer is handed to MarshalInspectable
        /// to obtain the managed object.
        /// </summary>
        public static new global::Windows.UI.Xaml.Media.Animation.AddDeleteThemeTransition FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.AddDeleteThemeTransition>.FromAbi(thisPtr);
        /// <summary>
        /// The base class gets the DerivedComposed marker instead of an object reference, and this
        /// constructor fills in the fields itself.
        /// </summary>
        internal AddDeleteThemeTransition(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
            {
            // Queries the incoming reference for the default interface's IID; the result becomes
            // the reference behind every later call and identity check.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IAddDeleteThemeTransition))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IAddDeleteThemeTransition>(() => (global::Windows.UI.Xaml.Media.Animation.IAddDeleteThemeTransition)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IAddDeleteThemeTransition), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
        /// <summary>
        /// A null operand contributes a zero pointer, so two nulls are equal. Two distinct managed
        /// wrappers over the same native pointer also compare equal.
        /// </summary>
        public static bool operator ==(AddDeleteThemeTransition x, AddDeleteThemeTransition y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(AddDeleteThemeTransition x, AddDeleteThemeTransition y) => !(x == y);
        public bool Equals(AddDeleteThemeTransition other) => this == other;
        public override bool Equals(object obj) => obj is AddDeleteThemeTransition that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IAddDeleteThemeTransition AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IAddDeleteThemeTransition> _) => _default;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
                    ppv = default;
            // These IIDs return NotHandled so the default query handling answers them instead of
            // the wrapped object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The temporary reference is disposed on leaving the block, while GetRef hands a
                // separate reference to the caller through ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // On failure ppv keeps the zero value assigned at entry.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
