/*
 * Resolves COM interface queries on a XamlRootChangedEventArgs wrapper against the native object
 * behind it. GetInterface declines IInspectable and ids accepted by IsOverridableInterface, so the
 * runtime handles them. Other ids are requested from IWinRTObject.NativeObject, and a pointer is
 * returned on success.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Numerics;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;

#pragma warning disable 0169 // warning CS0169: The field '{blah}' is never used
#pragma warning disable 0649 // warning CS0649: Field '{blah}' is never assigned
#nullable enable

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class XamlRootChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reached through ICustomQueryInterface only; the result tells the runtime whether ppv
        /// holds the answer.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared so every NotHandled return leaves ppv null.
            ppv = default;

            // Declined ids never reach the native object; a request for IInspectable, for
            // instance, stops here.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means objRef now refers to iid.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller's pointer comes from GetRef, and objRef is disposed when the
                    // using block ends.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object could not supply iid.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
