/*
 * Wraps a native trigger action for .NET, and its ContentProperty attribute makes child content
 * written in XAML set the Storyboard property. GetInterface answers COM interface queries on the
 * wrapper, deferring overridable interfaces and IInspectable to default handling and forwarding
 * every other ID to the native object.
 */
using Windows.UI.Xaml.Markup;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation.Metadata;
using WinRT;
namespace Windows.UI.Xaml.Media.Animation
{
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContentProperty(Name = "Storyboard")]
    public sealed partial class BeginStoryboard : TriggerAction, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // These IDs return NotHandled so the default query path, not the native object,
            // answers them.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer placed in ppv keeps its own reference from GetRef, so it stays
                    // valid after the using block disposes objRef.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
