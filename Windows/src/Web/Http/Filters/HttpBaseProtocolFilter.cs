/*
 * Lets native code query the HttpBaseProtocolFilter wrapper, declared as an IHttpFilter and
 * IDisposable, for interfaces by passing each request through to the wrapped Windows Runtime
 * object. GetInterface first screens out IInspectable and any IID that IsOverridableInterface
 * accepts, returning NotHandled so the runtime answers those itself. It then calls TryAs on
 * NativeObject and returns the pointer it obtains.
 */
namespace Windows.Web.Http.Filters
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpBaseProtocolFilter : global::Windows.Web.Http.Filters.IHttpFilter,
                                                             global::System.IDisposable,
                                                             global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                             global::WinRT.IWinRTObject,
                                                             global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // The IInspectable check compares against the GUID of the IInspectable type, so only
            // that exact IID is excluded here.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT; on failure objRef is not used and NotHandled is
            // returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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

#pragma warning restore CA2252
}
