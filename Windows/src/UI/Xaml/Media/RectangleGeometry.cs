/*
 * Exposes a native RectangleGeometry as a managed Geometry, with Rect reads and writes going
 * straight to the native default interface that is wrapped lazily from _inner. A static
 * constructor creates the activation factory once for the runtime class, and As<I> uses it to
 * reach factory interfaces. The nested statics class supplies RectProperty from one shared
 * instance. A wrapper comes from the public constructor, which activates a new native object, or
 * from FromAbi for an existing pointer. Equality, hashing and interface queries all key on the
 * native pointer.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class RectangleGeometry : global::Windows.UI.Xaml.Media.Geometry,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.IRectangleGeometry _default => _defaultLazy.Value;
        /// <summary>
        /// Runs once before any static member is used, so As&lt;I&gt; always finds _factory set.
        /// </summary>
        static RectangleGeometry()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.RectangleGeometry");
        }
        /// <summary>
        /// Activates a fresh native geometry through the chained constructor. It then registers
        /// this wrapper, which needs _inner to be set first.
        /// </summary>
        public RectangleGeometry() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.RectangleGeometry>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the shared activation factory to the requested interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        public static global::Windows.UI.Xaml.DependencyProperty RectProperty
        {
            // Asks the statics instance on every get rather than keeping the property here.
            get => global::Windows.UI.Xaml.Media.RectangleGeometry._IRectangleGeometryStatics.Instance.RectProperty;
        }
        public static global::Windows.UI.Xaml.Media.RectangleGeometry FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            else return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.RectangleGeometry>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Narrows objRef to IRectangleGeometry. The default interface wrapper is created only when
        /// _default is first read.
        /// </summary>
        internal RectangleGeometry(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.IRectangleGeometry).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IRectangleGeometry>(() => (global::Windows.UI.Xaml.Media.IRectangleGeometry)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRectangleGeometry), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Both sides fall back to IntPtr.Zero when null, so null == null is true and null never
        /// equals a live wrapper.
        /// </summary>
        public static bool operator ==(RectangleGeometry x, RectangleGeometry y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(RectangleGeometry x, RectangleGeometry y) => !(x == y);
        public bool Equals(RectangleGeometry other) => this == other;
        public override bool Equals(object obj) => obj is RectangleGeometry that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.IRectangleGeometry AsInternal(global::Windows.UI.Xaml.Media.RectangleGeometry.InterfaceTag<global::Windows.UI.Xaml.Media.IRectangleGeometry> _) => _default;
        /// <summary>
        /// No managed copy is kept, so each get and set goes to the native object. Rect is a
        /// struct, so to change one field you read the value, modify it and assign the whole value
        /// back.
        /// </summary>
        public global::Windows.Foundation.Rect Rect
        {
            get => _default.Rect;
            set => _default.Rect = value;
        }
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable get NotHandled so the runtime handles them
            // itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means iid is supported. GetRef adds the caller's
            // reference before the using block disposes objRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.UI.Xaml.Media.IRectangleGeometry CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.IRectangleGeometry)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRectangleGeometry), _inner);
        internal partial class _IRectangleGeometryStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Takes the shared statics object from _instance and casts it to
            /// IRectangleGeometryStatics, which works through dynamic interface casting.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.IRectangleGeometryStatics Instance => (global::Windows.UI.Xaml.Media.IRectangleGeometryStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike the outer class, which reports true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IRectangleGeometryStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.RectangleGeometry._IRectangleGeometryStatics>();
            }
        }
    }
}
