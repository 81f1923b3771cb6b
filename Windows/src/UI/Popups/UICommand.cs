/*
 * Creates a UICommand whose native object comes from a factory call that takes a label, an invoked
 * handler and an id, then registers the managed wrapper against it. COM interface queries on the
 * wrapper go to that native object, except for IInspectable and overridable interfaces.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.Versioning;
using WinRT;
using Windows.Foundation;

#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // unused fields
#pragma warning disable 0414 // assigned unused fields
#pragma warning disable 0649 // fields never assigned
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.

namespace Windows.UI.Popups
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class UICommand : IUICommand, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The factory call sits in a Func that is invoked on the spot, because a constructor
        /// initializer can only pass an expression to this(...), which receives the resulting
        /// object reference.
        /// </summary>
        public UICommand(string label, UICommandInvokedHandler action, object commandId) : 
                this(new global::System.Func<global::WinRT.IObjectReference>(() =>
                {
                    // __retval is a raw native pointer owned here; the finally block disposes it
                    // whether or not wrapping succeeds, so its reference is not leaked.
                    IntPtr __retval = _IUICommandFactory.Instance.CreateWithHandlerAndId(label, action, commandId);
                    try
                    {
                        return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                    }
                    finally
                    {
                        global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                    }
                }).Invoke())
        {
            // Runs only after the chained constructor has received the object reference and pairs
            // this managed instance with ThisPtr; Init on _inner follows as the last setup step.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT from TryAs; on failure ppv stays null and
            // NotHandled is returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> unsafeIface) >= 0)
            {
                using (unsafeIface)
                {
                    // GetRef is read while unsafeIface is still inside its using block, before
                    // that temporary wrapper is disposed.
                    ppv = unsafeIface.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
