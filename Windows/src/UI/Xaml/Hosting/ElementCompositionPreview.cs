/*
 * Wraps a native composition-preview object for .NET. GetInterface forwards the native interface
 * queries the runtime does not handle itself to the wrapped native object and hands back a pointer
 * on success.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation;
using global::System.Runtime.CompilerServices;
#nullable enable
namespace Windows.UI.Xaml.Hosting
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract"), ProjectedRuntimeClass("_default"), ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0"), Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    public sealed partial class ElementCompositionPreview :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Returns NotHandled for IInspectable and any iid that IsOverridableInterface accepts,
            // so the runtime resolves them.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means success. The GetRef pointer is returned, and
            // the using block disposes the temporary reference.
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
