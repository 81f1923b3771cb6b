/*
 * Projects the native IconSourceElement, an IconElement subclass, into .NET. The public
 * constructor has the native factory create a new instance, passing this object as the outer
 * object whenever a subclass is being built, and the objRef constructor wraps an existing
 * reference instead. Both constructors assign _inner, set a lazy default-interface wrapper over
 * it, and register no extra interfaces. GetInterface forwards COM interface queries to the native
 * object, except for IInspectable and overridable IIDs.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "IconSource")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class IconSourceElement : global::Windows.UI.Xaml.Controls.IconElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public IconSourceElement() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Because the check is for the exact runtime type, any subclass aggregates, while a
            // plain instance passes null.
            bool __isAggregation = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.IconSourceElement);
            object __baseInterface = __isAggregation ? this : null;
            // The factory returns a result and, through the out parameter, the inner pointer that
            // Init consumes.
            var __ret = global::Windows.UI.Xaml.Controls.IconSourceElement._IIconSourceElementFactory.Instance.CreateInstance(__baseInterface, out var __innerInterface);
            try
            {
                // Init assigns _inner from the aggregation flag, the factory result and the inner
                // pointer.
                global::WinRT.ComWrappersHelper.Init(__isAggregation, this, __ret, __innerInterface, out _inner);

                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IIconSourceElement>(() =>
                {
                    // _inner is captured by the lambda and read only when Value is first
                    // requested.
                    return (global::Windows.UI.Xaml.Controls.IIconSourceElement)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IIconSourceElement), _inner));
                });
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
            }
            finally
            {
                // The finally block releases the factory's out pointer even if Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal IconSourceElement(global::WinRT.IObjectReference objRef)  : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef is queried for IIconSourceElement's IID, and the typed reference is stored.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IIconSourceElement))));

            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IIconSourceElement>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IIconSourceElement)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IIconSourceElement), _inner));
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable IIDs return NotHandled before the native object is
            // consulted.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv receives its own reference, so it stays valid after objRef is disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
