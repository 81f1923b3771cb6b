/*
 * Exposes the native PointAnimationUsingKeyFrames to COM callers through GetInterface, which
 * forwards IIDs to the wrapped native object except for overridable interfaces and IInspectable.
 * The ContentProperty attribute makes KeyFrames the target of XAML child content.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name="KeyFrames")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PointAnimationUsingKeyFrames : Windows.UI.Xaml.Media.Animation.Timeline, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are answered NotHandled, so the default path
            // serves them.
            if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
        
            // TryAs reports support with a non-negative HRESULT. ppv then holds the pointer from
            // GetRef, and objRef is disposed at the end of the using.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
