/*
 * Resolves COM interface requests on the HttpNameValueHeaderValue wrapper, an IStringable, against
 * the native object reached through IWinRTObject.NativeObject. Requests for IInspectable, or for
 * an IID that IsOverridableInterface accepts, return NotHandled before the native object is
 * queried.
 */
namespace Windows.Web.Http.Headers
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpNameValueHeaderValue : Windows.Foundation.IStringable,
                                                               global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                               global::WinRT.IWinRTObject,
                                                               global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zero is the answer for every NotHandled outcome, so it is written before either
            // check.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // NativeObject is read through the IWinRTObject interface; TryAs succeeds when its
            // HRESULT is zero or above, and objRef is used only then.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Because GetRef adds a reference, ppv remains usable after objRef is
                    // disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

#pragma warning restore CA2252
}
