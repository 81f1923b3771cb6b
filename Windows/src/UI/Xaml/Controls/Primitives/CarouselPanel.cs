/*
 * Creates or wraps a native carousel panel, a virtualizing panel that also exposes scroll snap
 * point information. The public constructor asks the factory for a new native instance and
 * aggregates it when a subclass is being constructed. The objRef constructor adopts an existing
 * reference. The DerivedComposed constructor creates no native instance and only sets up the
 * interface views. Each constructor fills _defaultLazy and registers a lazy IScrollSnapPointsInfo
 * view in _lazyInterfaces, and GetInterface answers COM queries from the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class CarouselPanel : global::Windows.UI.Xaml.Controls.VirtualizingPanel, global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public CarouselPanel() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For new CarouselPanel(), composed is false and null goes to the factory. For a
            // subclass instance GetType() differs, so this is passed as the outer object and the
            // native instance is aggregated under it.
            bool composed = this.GetType() != typeof(CarouselPanel);
            var __this = composed ? this : null;
            var __baseInterface = _ICarouselPanelFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(composed, this, __baseInterface, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<ICarouselPanel>(() =>
                {
                    return (ICarouselPanel)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICarouselPanel), _inner);
                });
                // The view's lambda falls back to NativeObject when _inner is null, so the
                // IScrollSnapPointsInfo view still has a target in the DerivedComposed
                // constructor, which does not assign _inner.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    {typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo>(() => (global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))},
                };
            }
            finally
            {
                // Released in finally so that the reference CreateInstance handed back is dropped
                // whether Init succeeds or throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal CarouselPanel(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ICarouselPanel).GetHelperType()));
            _defaultLazy = new global::System.Lazy<ICarouselPanel>(() =>
            {
                return (ICarouselPanel)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICarouselPanel), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                {typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo>(() => (global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))},
            };
        }
        /// <summary>
        /// Passes the supplied token to the base, and neither creates a native instance nor assigns
        /// _inner; both interface views are built from NativeObject instead.
        /// </summary>
        protected CarouselPanel(global::WinRT.DerivedComposed derived) : base(derived)
        {
            _defaultLazy = new global::System.Lazy<ICarouselPanel>(() =>
            {
                // The default view wraps NativeObject in an IInspectable rather than putting a
                // SingleInterfaceOptimizedObject over _inner, because _inner is not set on this
                // path.
                return (ICarouselPanel)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                {typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo>(() => (global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))},
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable IIDs and IInspectable are left NotHandled so that the runtime's own
            // lookup answers them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A non-negative HRESULT means the native object supports iid; any failure code
            // reports NotHandled with ppv still zero.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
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
    }
}
