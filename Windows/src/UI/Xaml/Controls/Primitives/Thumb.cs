/*
 * Wraps a native Thumb object as a managed Control. The internal constructor takes an existing
 * native reference, converts it to IThumb and prepares the lazy default interface and an empty
 * interface table. GetInterface answers COM QueryInterface calls on the managed object, forwarding
 * every IID other than overridable ones and IInspectable to the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Thumb :
        global::Windows.UI.Xaml.Controls.Control,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal Thumb(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID used for the conversion comes from the helper type of IThumb.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IThumb).GetHelperType()));
            // Built on the first read of _defaultLazy.Value, from the _inner set just above.
            _defaultLazy = new global::System.Lazy<IThumb>(() => (IThumb)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IThumb), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // NotHandled with ppv zero hands these IIDs to the runtime's default handling.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // Success is any HRESULT of zero or more. ppv then gets a reference of its own through
           // GetRef, while the using block releases the temporary objRef.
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
               // When the native object does not support iid, NotHandled passes the query back to
               // the runtime.
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
