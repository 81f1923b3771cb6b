/*
 * Delegates QueryInterface on the HttpProductHeaderValue wrapper to the native Windows Runtime
 * object it wraps. IInspectable and IIDs that IsOverridableInterface accepts get NotHandled, so
 * interop's default path answers them. Other IIDs are looked up through NativeObject.TryAs,
 * yielding either Handled with a pointer or NotHandled.
 */
namespace Windows.Web.Http.Headers
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpProductHeaderValue : Windows.Foundation.IStringable,
                                                             global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                             global::WinRT.IWinRTObject,
                                                             global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface is evaluated first; the IInspectable comparison runs only
            // when it returns false.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // For example, TryAs returning zero counts as success and enters the block, while any
            // negative HRESULT skips it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    // Handled is returned from inside the using block, so objRef is disposed after
                    // ppv has been set.
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

#pragma warning restore CA2252
}
