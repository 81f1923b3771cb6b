/*
 * Presents a native collection of text blocks to .NET as an enumerable wrapper. GetInterface lets
 * native callers query the wrapper for further interfaces by forwarding each request to the
 * wrapped native object.
 */
using System;
using System.Collections;
using System.Numerics;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation;
using global::System.Runtime.CompilerServices;
#nullable enable
namespace Windows.UI.Xaml.Documents
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract"), ProjectedRuntimeClass("_default"), ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0"), Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public sealed partial class BlockCollection :
        global::System.Collections.IEnumerable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and interfaces accepted by IsOverridableInterface return NotHandled, so
            // the runtime's default lookup handles them.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs succeeds on a non-negative HRESULT. GetRef's pointer is returned to the
            // caller, and the temporary reference is disposed when the using block ends.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
