/*
 * Creates a MediaPlaybackItem from a media source, a start time and a duration limit through a
 * native factory, and answers COM interface queries by forwarding them to the wrapped native
 * object. The constructor creates the native object first, wraps it in an object reference, and
 * then registers this managed instance against its pointer. GetInterface later reads the wrapped
 * object through NativeObject. IInspectable and overridable interfaces go back to the runtime
 * rather than to the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation;
using Windows.Media.Core;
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
    public sealed partial class MediaPlaybackItem : global::Windows.Media.Playback.IMediaPlaybackSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The factory's raw pointer is turned into an object reference inside a lambda that is
        /// invoked at once, because a chained this(...) call accepts only an expression, not
        /// statements.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public MediaPlaybackItem(global::Windows.Media.Core.MediaSource source, TimeSpan startTime, TimeSpan durationLimit) :
            this(((Func<global::WinRT.IObjectReference>)(() =>
            {
                // The factory receives the source and both TimeSpan values as given and returns a
                // raw pointer, which the following lines must release.
                var ptr = _IMediaPlaybackItemFactory2.Instance.CreateWithStartTimeAndDurationLimit(source, startTime, durationLimit);
                try
                {
                    return WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
                }
                finally
                {
                    // DisposeAbi runs in finally, so the factory's raw pointer is released whether
                    // or not wrapping it succeeded or threw. The wrapped reference is what the
                    // rest of the class uses.
                    WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
                }
            }))())
        {
            // Runs after the chained constructor has stored the wrapped reference, so ThisPtr is
            // available here. It binds this managed instance to that native pointer.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// The runtime calls this when the managed object is queried for a COM interface. Handled
        /// returns the native object's interface, and NotHandled hands the query back.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // The out parameter must be assigned on every path, so each NotHandled result carries
            // a zero pointer.
            ppv = IntPtr.Zero;
            // IInspectable, and any iid IsOverridableInterface accepts, is resolved by the runtime
            // and not forwarded to the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, so a non-negative result means the native object supports
            // iid and objRef wraps that interface.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller a separate reference, so ppv stays valid after the
                    // using block disposes objRef.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
