/*
 * Answers QueryInterface for the HttpRequestHeaderCollection wrapper, which is declared as an
 * IDictionary of string to string, its collection and enumerable interfaces, and IStringable.
 * GetInterface forwards each requested IID to the native Windows Runtime object reached through
 * NativeObject. The exceptions are IInspectable and IIDs accepted by IsOverridableInterface, which
 * return NotHandled so the runtime's default lookup handles them. A successful TryAs returns
 * Handled with a pointer, and a failed one returns NotHandled.
 */
namespace Windows.Web.Http.Headers
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class HttpRequestHeaderCollection : global::System.Collections.Generic.IDictionary<string, string>,
                                                                  global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>,
                                                                  global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>,
                                                                  global::System.Collections.IEnumerable,
                                                                  Windows.Foundation.IStringable,
                                                                  global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                                  global::WinRT.IWinRTObject,
                                                                  global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Of the three exits, the two NotHandled returns leave ppv zero, and the single Handled
        /// return sets it from GetRef.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs signals success with a non-negative HRESULT; for an IID the native object
            // lacks, the result is negative and the block is skipped.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference owned by the caller, so disposing objRef when the
                    // using block ends does not invalidate ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

#pragma warning restore CA2252
}
