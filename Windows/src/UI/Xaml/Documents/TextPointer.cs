/*
 * Supplies the custom QueryInterface hook for a sealed wrapper over a native Windows Runtime text
 * pointer, and sends any interface request the runtime does not own to the native object.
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
    public sealed partial class TextPointer : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Set before any branch, so a declined or failed query returns a zero pointer.
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Overridable interfaces and IInspectable are declined here so the runtime's
                // default QueryInterface handles them.
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_2FAFA300_DB47_51BE_9A5B_B39B0C03AFB3_;
                // Queries the native object for iid; a negative HRESULT means the interface is
                // unsupported, and control falls through with ppv still zero.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_2FAFA300_DB47_51BE_9A5B_B39B0C03AFB3_) >= 0)
                {
                    using (objRef_iid_2FAFA300_DB47_51BE_9A5B_B39B0C03AFB3_)
                    {
                        // The pointer comes from GetRef before the using disposes the temporary
                        // reference.
                        ppv = objRef_iid_2FAFA300_DB47_51BE_9A5B_B39B0C03AFB3_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
