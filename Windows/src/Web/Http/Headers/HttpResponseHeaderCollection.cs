/*
 * Routes COM interface queries on the HttpResponseHeaderCollection wrapper to the native object it
 * wraps; the wrapper is declared as IDictionary<string, string> with its ICollection and
 * IEnumerable forms plus IStringable. IInspectable and any IID that IsOverridableInterface accepts
 * are returned as NotHandled before the native object is asked. All other IIDs go to
 * NativeObject.TryAs, and the outcome of that call decides between Handled with a pointer and
 * NotHandled.
 */
namespace Windows.Web.Http.Headers
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpResponseHeaderCollection : global::System.Collections.Generic.IDictionary<string, string>,
                                                                   global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>,
                                                                   global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>,
                                                                   global::System.Collections.IEnumerable,
                                                                   Windows.Foundation.IStringable,
                                                                   global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                                   global::WinRT.IWinRTObject,
                                                                   global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared up front because an out parameter must be assigned, and each NotHandled path
            // returns it as zero.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // NotHandled lets the runtime continue with its default interface lookup for this
                // IID.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer carries its own reference from GetRef, so it stays valid after
                    // objRef is disposed, and the caller must release it.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

#pragma warning restore CA2252
}
