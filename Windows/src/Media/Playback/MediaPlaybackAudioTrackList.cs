/*
 * Routes COM interface queries on MediaPlaybackAudioTrackList to the native object it wraps.
 * IInspectable and overridable interfaces go back to the runtime. The enumerable and single-select
 * track list interfaces this type declares are not handled in this part of the class.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Collections.Generic;
using WinRT;
using WinRT.Interop;

#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value null

#pragma warning disable 67 // events that are never used
namespace Windows.Media.Playback
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536)]
    [ProjectedRuntimeClass(nameof(_default))]
    [ObjectReferenceWrapper(nameof(_inner))]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MediaPlaybackAudioTrackList : global::System.Collections.IEnumerable, Windows.Media.Core.ISingleSelectMediaTrackList, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The runtime invokes this for interface requests on the managed object. Handled returns
        /// the native object's interface, and NotHandled defers to the runtime.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Assigned first because the out parameter must be set on every return path, so
            // NotHandled always comes with a zero pointer.
            ppv = IntPtr.Zero;
            // IInspectable, and any iid for which IsOverridableInterface returns true, is answered
            // by the runtime rather than the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs reports success as a non-negative HRESULT, and only then does objRef hold the
            // requested interface.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv gets its own reference from GetRef, so it remains usable after the using
                    // block disposes objRef.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
