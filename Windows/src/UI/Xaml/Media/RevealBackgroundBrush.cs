/*
 * Wraps a native RevealBackgroundBrush in an unsealed class, so managed types can derive from it.
 * When the new object is a subclass, the public constructor passes the managed object to the
 * native factory as its outer object. When it is exactly this type, the constructor passes null
 * and the native object stands alone. Wrappers for existing native objects come from FromAbi or
 * the objRef constructor. A DerivedComposed constructor lets subclasses chain in without
 * activating anything, and its default interface reads NativeObject lazily. Equality, hashing and
 * interface queries key on the native pointer.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x50000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class RevealBackgroundBrush : global::Windows.UI.Xaml.Media.RevealBrush,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.IRevealBackgroundBrush _default => _defaultLazy.Value;
        /// <summary>
        /// The call to the base with DerivedComposed.Instance lets this body do the activation
        /// itself.
        /// </summary>
        public RevealBackgroundBrush() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For new RevealBackgroundBrush(), this is false and the factory gets null as the
            // outer object. For a subclass such as MyBrush : RevealBackgroundBrush, it is true and
            // this is passed in.
            var isAggregation = GetType() != typeof(RevealBackgroundBrush);
            var baseInspectable = isAggregation ? this : null;
            // The factory returns an HRESULT and a raw default-interface pointer. Both are handed
            // to Init, which sets _inner.
            var hr = _IRevealBackgroundBrushFactory.Instance.CreateInstance(baseInspectable, out var defaultInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, hr, defaultInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IRevealBackgroundBrush>(
                () => (global::Windows.UI.Xaml.Media.IRevealBackgroundBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRevealBackgroundBrush), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The factory's out pointer is released whether or not Init throws, so the
                // constructor keeps no extra reference to it.
                global::System.Runtime.InteropServices.Marshal.Release(defaultInterface);
            }
        }
        public static global::Windows.UI.Xaml.Media.RevealBackgroundBrush FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            else return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.RevealBackgroundBrush>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Wraps an existing native reference narrowed to IRevealBackgroundBrush. Being protected
        /// internal, it can also be reached by derived types.
        /// </summary>
        protected internal RevealBackgroundBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.IRevealBackgroundBrush).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IRevealBackgroundBrush>(() => (global::Windows.UI.Xaml.Media.IRevealBackgroundBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRevealBackgroundBrush), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Null sides become IntPtr.Zero, so null == null holds and null never equals a live brush.
        /// </summary>
        public static bool operator ==(RevealBackgroundBrush x, RevealBackgroundBrush y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(RevealBackgroundBrush x, RevealBackgroundBrush y) => !(x == y);
        public bool Equals(RevealBackgroundBrush other) => this == other;
        public override bool Equals(object obj) => obj is RevealBackgroundBrush that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Sets no _inner of its own. The default interface reads NativeObject only on first use,
        /// so it sees whatever NativeObject returns at that time.
        /// </summary>
        protected RevealBackgroundBrush(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IRevealBackgroundBrush>(() => (global::Windows.UI.Xaml.Media.IRevealBackgroundBrush)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// True only for exactly RevealBackgroundBrush. Derived types report false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(RevealBackgroundBrush);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.IRevealBackgroundBrush AsInternal(global::Windows.UI.Xaml.Media.RevealBackgroundBrush.InterfaceTag<global::Windows.UI.Xaml.Media.IRevealBackgroundBrush> _) => _default;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Interfaces the base marks as overridable, and IInspectable, are declined so the
            // runtime resolves them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means iid is supported. GetRef gives ppv its own reference
            // before objRef is disposed.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.UI.Xaml.Media.IRevealBackgroundBrush CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.IRevealBackgroundBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRevealBackgroundBrush), _inner);
        /// <summary>
        /// Builds the same wrapper over _inner as CreateDefaultInterface.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IRevealBackgroundBrush CreateDefaultInterfaceFromInner() => (global::Windows.UI.Xaml.Media.IRevealBackgroundBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRevealBackgroundBrush), _inner);
        /// <summary>
        /// Wraps NativeObject as IInspectable, matching the lazy default that the DerivedComposed
        /// constructor sets up.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IRevealBackgroundBrush CreateComposedDefaultInterface() => (global::Windows.UI.Xaml.Media.IRevealBackgroundBrush)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
        internal partial class _IRevealBackgroundBrushFactory : global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// The shared factory that the public constructor calls CreateInstance on, taken from
            /// the weakly held _instance.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.RevealBackgroundBrush._IRevealBackgroundBrushFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IRevealBackgroundBrushFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.RevealBackgroundBrush._IRevealBackgroundBrushFactory>();
            }
        }
    }
}
