/*
 * Wraps a native ProgressBar range control so managed code can create one, subclass it or adopt an
 * existing instance, and routes COM interface queries to the native object. The public constructor
 * obtains the object from the native factory, with aggregation decided by the runtime type. The
 * objRef constructor reuses a given reference. Both store the native reference in _inner and let
 * _defaultLazy build the default-interface wrapper on first use.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ProgressBar : global::Windows.UI.Xaml.Controls.Primitives.RangeBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ProgressBar() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new MyBar() for a MyBar : ProgressBar gives GetType() == MyBar, so this
            // is true and this becomes the outer object. new ProgressBar() passes null.
            bool isAggregation = this.GetType() != typeof(ProgressBar);
            object baseInspectable = isAggregation ? this : null;
            global::System.IntPtr composed, inner;
            composed = ProgressBar._IProgressBarFactory.Instance.CreateInstance(baseInspectable, out inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new(() => (IProgressBar)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IProgressBar), _inner));
                _lazyInterfaces = new();
            }
            finally
            {
                // Under COM convention, inner arrives holding a reference this constructor owns.
                // The finally block releases it even if Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        protected internal ProgressBar(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IProgressBar))));
            _defaultLazy = new(() => (IProgressBar)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IProgressBar), _inner));
            _lazyInterfaces = new();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // Success is any non-negative HRESULT: the caller then receives the GetRef pointer in
            // ppv and objRef is disposed. Otherwise ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
