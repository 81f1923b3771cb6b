/*
 * Wraps a native virtual surface image source, which can only be created with pixel dimensions
 * and, optionally, an opacity flag. Each public constructor calls a shared factory object, turns
 * the raw pointer it returns into an object reference, and releases the raw pointer in a finally
 * block. It then chains into the internal constructor, which narrows the reference to the default
 * interface. Identity follows the native pointer. Native interface queries go to the wrapped
 * object unless they are overridable or IInspectable.
 */
namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class VirtualSurfaceImageSource : global::Windows.UI.Xaml.Media.Imaging.SurfaceImageSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The native pointer used by equality, hashing and the registration step in each public
        /// constructor.
        /// </summary>
        private nint ThisPtr => ((_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::Windows.UI.Xaml.Media.Imaging.IVirtualSurfaceImageSource _default => _defaultLazy.Value;
        /// <summary>
        /// A constructor initializer can only take an expression, so the factory call is written as
        /// a lambda that is cast to Func and invoked at once, and its result feeds this(objRef).
        /// </summary>
        public VirtualSurfaceImageSource(int pixelWidth, int pixelHeight) :
                this(((global::System.Func<global::WinRT.IObjectReference>)(() =>
            {
            {
                    // Starts at zero so that the finally block has a defined value to pass if the
                    // factory call throws.
                    global::System.IntPtr __retval = default;
                    try
                    {
                        __retval = VirtualSurfaceImageSource._IVirtualSurfaceImageSourceFactory.Instance.CreateInstanceWithDimensions(pixelWidth, pixelHeight);
                        // The finally block runs after this return expression is evaluated, so the
                        // object reference exists before DisposeAbi releases the raw pointer.
                        return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                    }
                    finally
                    {
                        global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                    }
                }
            }))())
        {
            // Runs only after the chained constructor has set _inner, which ThisPtr depends on.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                        global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Same creation path as the two-argument constructor, with isOpaque passed on to the
        /// factory's opacity variant.
        /// </summary>
        public VirtualSurfaceImageSource(int pixelWidth, int pixelHeight, bool isOpaque) :
                this(((global::System.Func<global::WinRT.IObjectReference>)(() =>
            {
            {
                    global::System.IntPtr __retval = default;
                    try
                    {
                        __retval = VirtualSurfaceImageSource._IVirtualSurfaceImageSourceFactory.Instance.CreateInstanceWithDimensionsAndOpacity(pixelWidth, pixelHeight, isOpaque);
                        return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                    }
                    finally
                    {
                        global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                    }
                }
            }))())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                        global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer yields null; any other pointer is resolved through MarshalInspectable.
        /// </summary>
        public static new global::Windows.UI.Xaml.Media.Imaging.VirtualSurfaceImageSource FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Imaging.VirtualSurfaceImageSource>.FromAbi(thisPtr);
        internal VirtualSurfaceImageSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
            {
            // Narrows the created reference to the default interface; the internal constructor is
            // the only place _inner is assigned in this class.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Imaging.IVirtualSurfaceImageSource))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.IVirtualSurfaceImageSource>(() => (global::Windows.UI.Xaml.Media.Imaging.IVirtualSurfaceImageSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.IVirtualSurfaceImageSource), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
        /// <summary>
        /// Compares native pointers and treats a null operand as zero. For example, two managed
        /// wrappers over the same native object are equal.
        /// </summary>
        public static bool operator ==(VirtualSurfaceImageSource x, VirtualSurfaceImageSource y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(VirtualSurfaceImageSource x, VirtualSurfaceImageSource y) => !(x == y);
        public bool Equals(VirtualSurfaceImageSource other) => this == other;
        public override bool Equals(object obj) => obj is VirtualSurfaceImageSource that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Imaging.IVirtualSurfaceImageSource AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Imaging.IVirtualSurfaceImageSource> _) => _default;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
                    ppv = default;
            // Overridable and IInspectable IIDs are left to default handling rather than
            // forwarded.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the wrapped object supports the IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference from GetRef, while objRef is disposed
                    // when the using block ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal partial class _IVirtualSurfaceImageSourceFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            internal static VirtualSurfaceImageSource._IVirtualSurfaceImageSourceFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = false;
            static _IVirtualSurfaceImageSourceFactory()
            {
                // Creating _instance in the static constructor ensures it exists before Instance
                // is first read.
                _instance = new global::WinRT.WeakLazy<VirtualSurfaceImageSource._IVirtualSurfaceImageSourceFactory>();
            }
        }
    }
}
