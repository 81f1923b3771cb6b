/*
 * Exposes Windows Runtime rectangle helpers to .NET. Every static method and the Empty property
 * pass their Rect, Point, Size or float arguments unchanged to a statics holder cast at run time
 * to IRectHelperStatics. The results therefore come from the native implementation, and this class
 * adds no managed checks of its own. Instances wrap the native reference in _inner, and their
 * equality and hash follow its pointer. GetInterface forwards interface queries to the same
 * reference, and the static constructor creates the factory used by As<I>.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class RectHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr
        {
            get
            {
                if (this._inner is not null)
                {
                    return this._inner.ThisPtr;
                }

                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::Windows.UI.Xaml.IRectHelper _default => _defaultLazy.Value;
        /// <summary>
        /// This asks the activation factory created in the static constructor for interface I. The
        /// object returned is the factory's, not a RectHelper instance.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each argument is passed through untouched, so empty, negative or non-finite sizes are
        /// handled only by the native implementation.
        /// </summary>
        public static global::Windows.Foundation.Rect FromCoordinatesAndDimensions(float x, float y, float width, float height)
        {
            return RectHelper._IRectHelperStatics.Instance.FromCoordinatesAndDimensions(x, y, width, height);
        }
        /// <summary>
        /// The ways of building a Rect differ only by input: four floats above, two Points here, or
        /// a Point and a Size in FromLocationAndSize.
        /// </summary>
        public static global::Windows.Foundation.Rect FromPoints(global::Windows.Foundation.Point point1, global::Windows.Foundation.Point point2)
        {
            return RectHelper._IRectHelperStatics.Instance.FromPoints(point1, point2);
        }
        public static global::Windows.Foundation.Rect FromLocationAndSize(global::Windows.Foundation.Point location, global::Windows.Foundation.Size size)
        {
            return RectHelper._IRectHelperStatics.Instance.FromLocationAndSize(location, size);
        }
        public static bool GetIsEmpty(global::Windows.Foundation.Rect target)
        {
            return RectHelper._IRectHelperStatics.Instance.GetIsEmpty(target);
        }
        public static float GetBottom(global::Windows.Foundation.Rect target)
        {
            return RectHelper._IRectHelperStatics.Instance.GetBottom(target);
        }
        public static float GetLeft(global::Windows.Foundation.Rect target)
        {
            return RectHelper._IRectHelperStatics.Instance.GetLeft(target);
        }
        public static float GetRight(global::Windows.Foundation.Rect target)
        {
            return RectHelper._IRectHelperStatics.Instance.GetRight(target);
        }
        public static float GetTop(global::Windows.Foundation.Rect target)
        {
            return RectHelper._IRectHelperStatics.Instance.GetTop(target);
        }
        public static bool Contains(global::Windows.Foundation.Rect target, global::Windows.Foundation.Point point)
        {
            return RectHelper._IRectHelperStatics.Instance.Contains(target, point);
        }
        /// <summary>
        /// This static Equals(Rect, Rect) is an overload separate from the instance Equals methods
        /// below. Its Rect parameters mean it never resolves to the wrapper comparison.
        /// </summary>
        public static bool Equals(global::Windows.Foundation.Rect target, global::Windows.Foundation.Rect value)
        {
            return RectHelper._IRectHelperStatics.Instance.Equals(target, value);
        }
        public static global::Windows.Foundation.Rect Intersect(global::Windows.Foundation.Rect target, global::Windows.Foundation.Rect rect)
        {
            return RectHelper._IRectHelperStatics.Instance.Intersect(target, rect);
        }
        /// <summary>
        /// The second argument's type picks the Union overload, either a Point here or a Rect in
        /// the next method.
        /// </summary>
        public static global::Windows.Foundation.Rect Union(global::Windows.Foundation.Rect target, global::Windows.Foundation.Point point)
        {
            return RectHelper._IRectHelperStatics.Instance.Union(target, point);
        }
        public static global::Windows.Foundation.Rect Union(global::Windows.Foundation.Rect target, global::Windows.Foundation.Rect rect)
        {
            return RectHelper._IRectHelperStatics.Instance.Union(target, rect);
        }
        /// <summary>
        /// Empty is fetched from the statics holder on every read rather than stored in this class.
        /// </summary>
        public static global::Windows.Foundation.Rect Empty {
            get
            {
                return _IRectHelperStatics.Instance.Empty;
            }
        }
        /// <summary>
        /// A zero pointer yields null. Any other pointer goes to MarshalInspectable, which returns
        /// a RectHelper wrapper for it.
        /// </summary>
        public static global::Windows.UI.Xaml.RectHelper FromAbi(global::System.IntPtr thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.RectHelper>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Suppose x is null and y wraps pointer 0x2000. The left side becomes IntPtr.Zero, the two
        /// values differ, and the result is false.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.RectHelper x, global::Windows.UI.Xaml.RectHelper y) =>
            (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.RectHelper x, global::Windows.UI.Xaml.RectHelper y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.RectHelper other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.RectHelper other && this == other;
        /// <summary>
        /// This hashes the pointer that == compares, keeping equal wrappers in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IRectHelper AsInternal(InterfaceTag<global::Windows.UI.Xaml.IRectHelper>_) => this._default;

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Early exit if we're requesting an interface we proxy for as overridable.
            if (this.IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success here depends on a non-negative HRESULT from TryAs on the native object. Any
            // failure code returns NotHandled with ppv still at its default.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using(objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        static RectHelper()
        {
            // This runs before any static member is used, so _factory exists before As<I> reads
            // it.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.RectHelper");
        }

        private global::Windows.UI.Xaml.IRectHelper As_global_Windows_UI_Xaml_IRectHelper()
        {
            return (global::Windows.UI.Xaml.IRectHelper)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRectHelper), _inner);
        }

        internal partial class _IRectHelperStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static global::Windows.UI.Xaml.IRectHelperStatics Instance
            {
                get
                {
                    // The cast goes through object so it is checked at run time, where
                    // IDynamicInterfaceCastable lets this holder answer as IRectHelperStatics.
                    return (global::Windows.UI.Xaml.IRectHelperStatics)(object)_instance.Value;
                }
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IRectHelperStatics()
            {
                _instance = new global::WinRT.WeakLazy<RectHelper._IRectHelperStatics>();
            }
        }
    }
}
