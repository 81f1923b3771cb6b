/*
 * Wraps a native ToolTipTemplateSettings object as a managed DependencyObject. The internal
 * constructor converts an existing native reference to IToolTipTemplateSettings and prepares a
 * lazy default interface and an empty interface table. GetInterface forwards COM QueryInterface
 * calls for all IIDs except overridable ones and IInspectable to the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ToolTipTemplateSettings :
        global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal ToolTipTemplateSettings(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID for the conversion is computed by GuidGenerator from the helper type of
            // IToolTipTemplateSettings.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IToolTipTemplateSettings).GetHelperType()));
            // The wrapper is created on the first access to _defaultLazy.Value, from _inner at
            // that time.
            _defaultLazy = new global::System.Lazy<IToolTipTemplateSettings>(() => (IToolTipTemplateSettings)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IToolTipTemplateSettings), _inner)));
            // The table starts empty because no extra interfaces are registered.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // These IIDs get NotHandled with ppv zero, so the runtime answers them.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // Any HRESULT of zero or more counts as support for iid. GetRef gives ppv a reference
           // of its own, and the using block releases the temporary objRef.
           if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
           {
               using (objRef)
               {
                   ppv = objRef.GetRef();
                   _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
               }
           }
           else
           {
               // When the native object does not support iid, NotHandled returns the query to the
               // runtime.
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
