/*
 * Forwards QueryInterface for the HttpTransferCodingHeaderValueCollection wrapper, declared as
 * IEnumerable and IStringable, to the wrapped native Windows Runtime object. IIDs accepted by
 * IsOverridableInterface, and IInspectable, return NotHandled straight away so the runtime
 * resolves them. Any other IID is requested through NativeObject.TryAs, giving Handled and a
 * pointer on success or NotHandled on failure.
 */
namespace Windows.Web.Http.Headers
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpTransferCodingHeaderValueCollection : global::System.Collections.IEnumerable,
                                                                              Windows.Foundation.IStringable,
                                                                              global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                                              global::WinRT.IWinRTObject,
                                                                              global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zeroed before the checks so every NotHandled exit hands back a zero pointer.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // For example, an IID the native object implements yields a non-negative HRESULT and
            // enters the block, while an unsupported one yields a negative HRESULT and skips it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Ownership of the reference added by GetRef passes to the caller; disposing
                    // objRef releases only its own.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

#pragma warning restore CA2252
}
