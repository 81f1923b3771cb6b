/*
 * Projects the native InkCanvas, a FrameworkElement subclass, into .NET. The public constructor
 * calls the native factory to make a new instance, handing this object over as the outer object
 * when a subclass is constructed. The objRef constructor wraps an existing reference instead. Each
 * path assigns _inner, prepares a lazy default-interface wrapper and leaves the extra-interface
 * dictionary empty. GetInterface forwards COM queries to the native object for any IID other than
 * IInspectable or an overridable one.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class InkCanvas : global::Windows.UI.Xaml.FrameworkElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public InkCanvas() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Only an exact InkCanvas is non-aggregated, and every subclass passes itself to the
            // factory.
            bool __isAggregation = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.InkCanvas);
            object __baseInterface = __isAggregation ? this : null;
            var __ret = global::Windows.UI.Xaml.Controls.InkCanvas._IInkCanvasFactory.Instance.CreateInstance(__baseInterface, out var __innerInterface);
            try
            {
                // Init sets _inner from the aggregation flag, the factory result and the inner
                // pointer, and it must run before the lazy is read.
                global::WinRT.ComWrappersHelper.Init(__isAggregation, this, __ret, __innerInterface, out _inner);

                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IInkCanvas>(() =>
                {
                    // The lambda wraps _inner the first time Value is requested.
                    return (global::Windows.UI.Xaml.Controls.IInkCanvas)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IInkCanvas), _inner));
                });
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
            }
            finally
            {
                // The pointer returned through the out parameter is released in every case,
                // including when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal InkCanvas(global::WinRT.IObjectReference objRef)  : base(global::WinRT.DerivedComposed.Instance)
        {
            // This path wraps an existing object by querying objRef for IInkCanvas's IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IInkCanvas))));

            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IInkCanvas>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IInkCanvas)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IInkCanvas), _inner));
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Exempt IIDs get NotHandled, and ppv stays zero.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // A non-negative HRESULT means the native object implements iid.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // An added reference is handed to the caller in ppv, independent of the
                    // disposed objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
