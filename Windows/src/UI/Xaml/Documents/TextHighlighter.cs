/*
 * Provides only the custom QueryInterface hook for a native Windows Runtime text highlighter.
 * Requests for interfaces other than IInspectable and the overridable ones are answered by
 * querying the wrapped native object.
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
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class TextHighlighter : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // NotHandled for these tells the runtime to use its own QueryInterface, so they never
            // reach the native lookup below.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_521B45C7_3E85_5261_8298_F53A190BCF95_;
                // TryAs reports failure through a negative HRESULT instead of an exception, so an
                // unsupported iid simply ends at the final NotHandled.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_521B45C7_3E85_5261_8298_F53A190BCF95_) >= 0)
                {
                    using (objRef_iid_521B45C7_3E85_5261_8298_F53A190BCF95_)
                    {
                        // GetRef is read while the temporary reference is still alive, and the
                        // using disposes that reference on return.
                        ppv = objRef_iid_521B45C7_3E85_5261_8298_F53A190BCF95_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
