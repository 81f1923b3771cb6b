/*
 * Lets the ArcadeStick wrapper satisfy COM interface requests by querying the native WinRT object
 * it holds. Overridable interfaces and IInspectable are left to the runtime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation.Metadata;
using WinRT;
using WinRT.Interop;

namespace Windows.Gaming.Input
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608)]
    public sealed partial class ArcadeStick: IGameController, IGameControllerBatteryInfo, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Set before any check so every exit path assigns the out parameter.
            ppv = IntPtr.Zero;
            // Returning NotHandled here tells the runtime to resolve iid through its own default
            // mechanism.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Asks the wrapped native object for iid. A negative HRESULT means unsupported, and
            // the method falls through to NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // The temporary objRef is released by the using block, while ppv keeps the
                    // reference GetRef returned.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
