/*
 * Connects COM interface queries on the WebViewControlDeferredPermissionRequest wrapper to its
 * native Windows Runtime object. GetInterface declines IInspectable and interfaces that
 * IsOverridableInterface matches, so the runtime handles those. It asks NativeObject for any other
 * interface ID through TryAs and returns the resulting pointer only when that query succeeds.
 */
using ABI.System;

#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0169 // The field '...' is never used
#pragma warning disable CS0649 // Field '...' is never assigned to, and will always have its default value
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Type_Or_Member'
#nullable enable

namespace Windows.Web.UI
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class WebViewControlDeferredPermissionRequest: global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Handled means ppv is the final answer, with a reference the caller owns; NotHandled lets
        /// the runtime keep searching.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These checks run before any native query, so an overridable interface is never taken
            // from NativeObject.
            if (this.IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any HRESULT below zero is a failure and skips the block; S_OK is 0.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer from GetRef carries the reference the caller will release,
                    // independent of objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

#pragma warning restore CS0108 // hides inherited member
#pragma warning restore CS0169 // The field '...' is never used
#pragma warning restore CS0649 // Field '...' is never assigned to, and will always have its default value
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'Type_Or_Member'
