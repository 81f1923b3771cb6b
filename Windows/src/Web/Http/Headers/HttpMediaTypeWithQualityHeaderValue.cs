/*
 * Forwards interface queries on the HttpMediaTypeWithQualityHeaderValue wrapper to its native
 * counterpart. GetInterface hands IInspectable and IIDs accepted by IsOverridableInterface back to
 * the runtime as NotHandled. It then asks NativeObject for the IID and returns Handled with an
 * interface pointer if TryAs succeeds.
 */
namespace Windows.Web.Http.Headers
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpMediaTypeWithQualityHeaderValue : Windows.Foundation.IStringable,
                                                                          global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                                          global::WinRT.IWinRTObject,
                                                                          global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Returns Handled only along the TryAs success path; the other two exits return NotHandled
        /// with ppv zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // For a supported IID, TryAs returns a non-negative HRESULT and an objRef that is
            // scoped to the using block below.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference in ppv; disposing objRef afterwards drops only
                    // the reference held by objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

#pragma warning restore CA2252
}
