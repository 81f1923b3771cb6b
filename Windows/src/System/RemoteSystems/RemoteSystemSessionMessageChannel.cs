/*
 * Wraps a native message channel. The constructor asks a factory to create a channel for a
 * session, channel name and reliability, wraps the returned pointer, and registers this object for
 * it. GetInterface then forwards COM QueryInterface requests for ordinary interface ids to that
 * native object.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace Windows.System.RemoteSystems
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 262144)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    unsafe public sealed partial class RemoteSystemSessionMessageChannel : ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        public RemoteSystemSessionMessageChannel(global::Windows.System.RemoteSystems.RemoteSystemSession session, string channelName, global::Windows.System.RemoteSystems.RemoteSystemSessionMessageChannelReliability reliability) :
            this(((Func<WinRT.IObjectReference>)(() =>
            {
                // The factory call sits in a lambda that is invoked at once, because the this(...)
                // initializer needs a finished object reference as an expression before the
                // constructor body runs.
                IntPtr __retval = _IRemoteSystemSessionMessageChannelFactory.Instance.Create(session, channelName, reliability);
                try
                {
                    return WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                }
                finally
                {
                    // The finally block disposes the raw pointer from Create whether or not
                    // wrapping it throws, so the object reference keeps the pointer the wrapper
                    // uses.
                    WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }))())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable ids and IInspectable return NotHandled and so fall to the runtime's
            // default QueryInterface.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the native channel does not expose the id, and ppv is left
            // null.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
