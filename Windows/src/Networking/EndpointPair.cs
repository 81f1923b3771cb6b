/*
 * Projects a native endpoint pair into managed code. The constructor has an activation factory
 * build the native object from two host names and two service names, wraps the returned pointer,
 * and registers this instance for it. GetInterface then answers outside COM interface queries by
 * asking that wrapped object for the requested IID.
 */
using System;
using System.Runtime.CompilerServices;
using WinRT;
namespace Windows.Networking
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class EndpointPair: global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The lambda is invoked in place because a chained constructor argument must be a single
        /// expression. DisposeAbi in finally frees the raw factory pointer whether or not wrapping
        /// throws.
        /// </summary>
        public EndpointPair(global::Windows.Networking.HostName localHostName, string localServiceName, global::Windows.Networking.HostName remoteHostName, string remoteServiceName) : 
                this(((global::System.Func<WinRT.IObjectReference>)(()=>{IntPtr __retval = _IEndpointPairFactory.Instance.CreateEndpointPair(localHostName, localServiceName, remoteHostName, remoteServiceName);try{return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);}finally{global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);}}))())
        {
            // Runs only after the chained constructor has taken the wrapped reference, so ThisPtr
            // can be tied to this instance here.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // A negative HRESULT, such as E_NOINTERFACE, skips the block and ends in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
