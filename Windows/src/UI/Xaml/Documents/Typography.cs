/*
 * Implements the QueryInterface hook for a sealed wrapper around a native Windows Runtime
 * typography object; requests other than IInspectable and overridable interfaces are resolved on
 * the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
using WinRT.Interop;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using Windows.Foundation.Collections;
using Windows.Storage.Streams;

namespace Windows.UI.Xaml.Documents
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Typography : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Returning NotHandled makes the runtime apply its usual QueryInterface to these IIDs
            // instead of this lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_8EBF9AE1_EC32_5E68_8F7A_19520E6BB9BA_;
                // TryAs gives an HRESULT, and zero or any positive code counts as support for iid.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_8EBF9AE1_EC32_5E68_8F7A_19520E6BB9BA_) >= 0)
                {
                    // The temporary reference is disposed when this block exits, after GetRef has
                    // produced ppv.
                    using (objRef_iid_8EBF9AE1_EC32_5E68_8F7A_19520E6BB9BA_)
                    {
                        ppv = objRef_iid_8EBF9AE1_EC32_5E68_8F7A_19520E6BB9BA_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            // Reached when the native object rejects iid; ppv still holds the zero set at the top.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
