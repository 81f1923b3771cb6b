/*
 * Supplies COM QueryInterface answers for the WebViewControlLongRunningScriptDetectedEventArgs
 * wrapper from the native object it wraps. IInspectable and interfaces reported by
 * IsOverridableInterface go back to the runtime. For other IDs, TryAs is called on NativeObject,
 * and a successful result is returned as an owned pointer in ppv.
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
    public sealed partial class WebViewControlLongRunningScriptDetectedEventArgs: global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Called by the runtime once per requested interface ID.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set to zero so neither NotHandled exit returns a pointer.
            ppv = default;
            if (this.IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A result of 0 or more means the native object supports iid; negative codes such as
            // E_NOINTERFACE fall through to the last return.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // Releases the temporary reference in objRef when leaving the block, even through
                // the early return.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    // Handled makes the runtime return ppv to the caller as it is.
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
