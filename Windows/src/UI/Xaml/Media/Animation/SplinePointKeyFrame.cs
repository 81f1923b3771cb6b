namespace Windows.UI.Xaml.Media.Animation
{
    /// <summary>
    /// The interop layer for UWP Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SplinePointKeyFrame : PointKeyFrame, 
            global::System.Runtime.InteropServices.ICustomQueryInterface,
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native identity of this wrapper, used by equality, hashing and registration. It is read
        /// from _inner when set, otherwise through the IWinRTObject view of this object.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame _default => _defaultLazy.Value;

        /// <summary>
        /// Creates the projected type.
        /// </summary>
        public SplinePointKeyFrame() : this(global::WinRT.ActivationFactory<SplinePointKeyFrame>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // The chained constructor has already set _inner, so ThisPtr here is the newly
            // activated native instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary> 
        /// Return native projection objects supported by this projected class cast against type T in a map
        /// </summary>  
        /// <returns>Active projection native projection objects.</returns>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// KeySplineProperty
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty KeySplineProperty
        {
            get { return _ISplinePointKeyFrameStatics.Instance.KeySplineProperty; }
        }

        /// <summary>
        /// Returns a projected SplinePointKeyFrame from the ABI.
        /// </summary>
        /// <param name="thisPtr">A pointer to the native acvtivation factory instance for SplinePointKeyFrame</param>
        /// <returns>A projected SplinePointKeyFrame</returns>
        public static global::Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame FromAbi(nint thisPtr)
        {
            // A zero pointer gives null rather than a wrapper, so callers must handle null.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            // The explicit cast throws InvalidCastException if the marshaled object is not a
            // SplinePointKeyFrame.
            return (global::Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.SplinePointKeyFrame>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing object reference. The public constructor activates first and then
        /// chains here.
        /// </summary>
        internal SplinePointKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _default, ThisPtr and NativeObject all read _inner, so it is set before anything
            // else.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame))));

            // The default interface object is built on first use, such as reading KeySpline, not
            // at construction.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame), _inner));
            // No extra interfaces are cached up front.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
           {
           };
        }
        
        /// <summary>
        /// The auto-generated interface details class which returns the static abi Methods interface pointer.
        /// </summary>
        internal partial class _ISplinePointKeyFrameStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Resolved on demand through the WeakLazy created in the static constructor.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrameStatics Instance => (global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrameStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ISplinePointKeyFrameStatics()
            {
                _instance = new global::WinRT.WeakLazy<_ISplinePointKeyFrameStatics>();
            }
        }
        
        /// <summary>
        /// Equality is native identity: two wrappers over one native object are equal. Null maps to
        /// Zero, so null == null is true.
        /// </summary>
        public static bool operator ==(SplinePointKeyFrame x, SplinePointKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(SplinePointKeyFrame x, SplinePointKeyFrame y) => !(x == y);
        public bool Equals(SplinePointKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is SplinePointKeyFrame that && this == that;
        /// <summary>
        /// Uses the same pointer as ==, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ISplinePointKeyFrame> _) => _default;
        /// <summary>
        /// KeySpline
        /// </summary>
        public global::Windows.UI.Xaml.Media.Animation.KeySpline KeySpline
        {
            // Each get and set goes to the native object; no value is cached here.
            get => _default.KeySpline;
            set => _default.KeySpline = value;
        }

        /// <summary>
        /// Returns whether the call site should check to see if the underlying
        /// native object implements the interface, even if it's not an overridable interface.
        /// </summary>
        /// <param name="iid">IID of the interface being requested</param>
        /// <returns>true if the underlying native instance should be checked for the interface even if it's non-overridable; false if we should return NotHandled without checking.</returns>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out value must be assigned, and every NotHandled path leaves it Zero.
            ppv = global::System.IntPtr.Zero;
            //  If the implementing type is a managed type, and the IInspectable interface is being requested,
            //  we use the default handling rather than the custom handling.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                // NotHandled hands the request to the runtime's default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT counts as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            {
                // objRef is released when the block ends; the caller owns the reference GetRef
                // placed in ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object did not supply the interface.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
