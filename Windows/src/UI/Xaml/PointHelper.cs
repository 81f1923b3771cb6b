/*
 * Exposes a Windows Runtime point helper to .NET. The static FromCoordinates call is forwarded to
 * a statics holder, whose Instance is read from _instance and cast at run time to
 * IPointHelperStatics, so the Point is built by the native implementation. Each instance wraps a
 * native object reference held in _inner, and that reference's native pointer decides identity,
 * equality and hashing. GetInterface answers COM interface queries by asking the same reference.
 * The static constructor creates the activation factory that As<I> queries.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PointHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This pointer is the wrapper's identity for ==, Equals and GetHashCode. It reads _inner
        /// first and uses the IWinRTObject view only when _inner is null.
        /// </summary>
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

        private global::Windows.UI.Xaml.IPointHelper _default => _defaultLazy.Value;
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// No managed arithmetic happens here: x and y go unchanged to the native statics
        /// interface, and its Point is returned as is.
        /// </summary>
        public static global::Windows.Foundation.Point FromCoordinates(float x, float y)
        {
            return PointHelper._IPointHelperStatics.Instance.FromCoordinates(x, y);
        }
        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper, so a null native result stays null
        /// on the managed side.
        /// </summary>
        public static global::Windows.UI.Xaml.PointHelper FromAbi(global::System.IntPtr thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.PointHelper>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null counts as IntPtr.Zero, so two nulls compare equal and a null never equals a live
        /// wrapper. Two separate managed wrappers whose ThisPtr are both 0x1000 compare equal,
        /// because only the pointers are compared.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.PointHelper x, global::Windows.UI.Xaml.PointHelper y) =>
            (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.PointHelper x, global::Windows.UI.Xaml.PointHelper y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.PointHelper other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.PointHelper other && this == other;
        /// <summary>
        /// This hashes the same pointer that == compares, so wrappers that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IPointHelper AsInternal(InterfaceTag<global::Windows.UI.Xaml.IPointHelper>_) => this._default;

        /// <summary>
        /// No IID is treated as overridable here, so the early exit in GetInterface fires only for
        /// IInspectable.
        /// </summary>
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
            // TryAs returns an HRESULT, so any value of zero or above counts as success. A
            // negative code goes to NotHandled with ppv still at its default.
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

        static PointHelper()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.PointHelper");
        }

        private global::Windows.UI.Xaml.IPointHelper As_global_Windows_UI_Xaml_IPointHelper()
        {
            return (global::Windows.UI.Xaml.IPointHelper)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPointHelper), _inner);
        }

        internal partial class _IPointHelperStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The cast goes through object so the check happens at run time, where the
            /// IDynamicInterfaceCastable implementation lets this holder answer as
            /// IPointHelperStatics.
            /// </summary>
            internal static global::Windows.UI.Xaml.IPointHelperStatics Instance
            {
                get
                {
                    return (global::Windows.UI.Xaml.IPointHelperStatics)(object)_instance.Value;
                }
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPointHelperStatics()
            {
                _instance = new global::WinRT.WeakLazy<PointHelper._IPointHelperStatics>();
            }
        }
    }
}
