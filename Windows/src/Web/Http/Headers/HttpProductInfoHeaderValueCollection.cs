/*
 * Supplies COM interface lookup for the HttpProductInfoHeaderValueCollection wrapper, which is
 * declared as IEnumerable and IStringable, by querying the native object behind it. IInspectable
 * and IIDs accepted by IsOverridableInterface are returned as NotHandled for the runtime to
 * resolve. Every other IID is requested from NativeObject through TryAs, and success yields
 * Handled with a pointer.
 */
namespace Windows.Web.Http.Headers
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpProductInfoHeaderValueCollection : global::System.Collections.IEnumerable,
                                                                           Windows.Foundation.IStringable,
                                                                           global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                                           global::WinRT.IWinRTObject,
                                                                           global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Written before the checks so each NotHandled return leaves ppv at zero.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs means success; a negative one skips the block.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference returned by GetRef belongs to the caller and survives the
                    // disposal of objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

#pragma warning restore CA2252
}
