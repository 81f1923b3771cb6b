/*
 * Wraps native keyboard-accelerator processing arguments for .NET. GetInterface forwards the
 * interface queries the runtime leaves to it on to the wrapped native object and returns a pointer
 * when the object supports the iid.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation;
using global::System.Runtime.CompilerServices;
#nullable enable
namespace Windows.UI.Xaml.Input
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract"), ProjectedRuntimeClass("_default"), ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0"), Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    public sealed partial class ProcessKeyboardAcceleratorEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and overridable interfaces, as judged by IsOverridableInterface, are
            // returned NotHandled for the runtime's default lookup.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means success. GetRef's pointer goes to the caller while the
            // temporary reference is disposed.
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
