/*
 * Resolves interface queries on the ResourceCollection wrapper, declared as an ISyndicationNode,
 * by asking the wrapped native object for the requested IID. Requests for IInspectable, or for an
 * IID that IsOverridableInterface accepts, return NotHandled so the runtime's own lookup runs
 * instead.
 */
namespace Windows.Web.AtomPub
{
#pragma warning disable CA2252

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ResourceCollection : global::Windows.Web.Syndication.ISyndicationNode,
                                                         global::System.Runtime.InteropServices.ICustomQueryInterface,
                                                         global::WinRT.IWinRTObject,
                                                         global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Handled is returned only together with the pointer from GetRef; both NotHandled paths
        /// leave ppv at zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the native object lacks this interface, so
            // control drops to the final NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // Disposing objRef releases only the wrapper's own reference; the pointer taken by
                // GetRef carries a separate one.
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
