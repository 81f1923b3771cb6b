/*
 * Wraps a native TickBar object as a managed FrameworkElement. It is built from an existing native
 * reference, which the internal constructor converts to ITickBar before setting up a lazy default
 * interface and an empty interface table. GetInterface forwards COM QueryInterface calls to the
 * native object, except for overridable interfaces and IInspectable.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TickBar :
        global::Windows.UI.Xaml.FrameworkElement,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal TickBar(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef is converted to the interface whose IID GuidGenerator computes from the
            // helper type of ITickBar.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ITickBar).GetHelperType()));
            // No wrapper is created until _defaultLazy.Value is read; the lambda uses _inner at
            // that moment.
            _defaultLazy = new global::System.Lazy<ITickBar>(() => (ITickBar)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(ITickBar), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // For these IIDs, ppv stays zero and the runtime's own handling applies.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // A non-negative HRESULT means iid is supported. GetRef gives ppv its own reference,
           // and the using block releases objRef.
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
               // IIDs that the native object rejects go back to the runtime as NotHandled.
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
