/*
 * Creates and wraps a native Windows Runtime object and answers COM queries on the wrapper. The
 * constructor has a factory build the native object from a pixel encoding, bits per channel,
 * colour space, EOTF and HDR metadata, wraps the returned pointer and then registers this wrapper
 * with it. GetInterface routes IInspectable and overridable IDs to the runtime and other IDs to
 * the native object.
 */
namespace Windows.Devices.Display.Core
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public sealed partial class DisplayWireFormat : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The delegate is invoked inline as the argument to the chained constructor, so it runs
        /// before the body and the native object exists before it is registered.
        /// </summary>
        public DisplayWireFormat(
            global::Windows.Devices.Display.Core.DisplayWireFormatPixelEncoding pixelEncoding,
            int bitsPerChannel,
            global::Windows.Devices.Display.Core.DisplayWireFormatColorSpace colorSpace,
            global::Windows.Devices.Display.Core.DisplayWireFormatEotf eotf,
            global::Windows.Devices.Display.Core.DisplayWireFormatHdrMetadata hdrMetadata) : this(((System.Func<global::WinRT.IObjectReference>)(() =>
            {
                var __intPtr = _IDisplayWireFormatFactory.Instance.CreateInstance(pixelEncoding,bitsPerChannel,colorSpace,eotf,hdrMetadata);
                try
                {
                    return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__intPtr);
                }
                finally
                {
                    // Done in finally, so the factory's raw pointer is released even when wrapping
                    // throws.
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__intPtr);
                }
            }))())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed so that declined or failed queries return no pointer.
            ppv = default(global::System.IntPtr);
            if (IsOverridableInterface(iid) ||
                typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Handled only when TryAs returns a non-negative HRESULT and GetRef supplies the
            // caller's reference, with objRef's own reference released afterwards.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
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
