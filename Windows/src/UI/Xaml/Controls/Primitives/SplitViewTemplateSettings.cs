/*
 * Wraps a native SplitViewTemplateSettings object as a managed DependencyObject. The internal
 * constructor adopts an existing native reference as ISplitViewTemplateSettings and sets up lazy
 * interface fields. GetInterface forwards COM interface queries, except overridable ones and
 * IInspectable, to the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SplitViewTemplateSettings :
        global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal SplitViewTemplateSettings(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Converts objRef to the interface whose IID is derived from the helper type of
            // ISplitViewTemplateSettings.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ISplitViewTemplateSettings).GetHelperType()));
            // The lambda reads _inner only on the first access to _defaultLazy.Value, so no
            // wrapper exists before then.
            _defaultLazy = new global::System.Lazy<ISplitViewTemplateSettings>(() => (ISplitViewTemplateSettings)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(ISplitViewTemplateSettings), _inner)));
            // No extra interfaces are registered, so the table starts empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // These IIDs return NotHandled with ppv zero, leaving them to the runtime.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // A non-negative HRESULT means the native object supports iid. GetRef hands ppv its own
           // reference, and objRef is released by the using block.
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
               // An unsupported IID is left to the runtime instead of being answered here.
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
