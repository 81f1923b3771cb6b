/*
 * Gives the single projected class here the same COM query hook as the other wrappers. Declined
 * IIDs (overridable ones and IInspectable) go to the runtime's default lookup, other IIDs are
 * asked of the wrapped native object, and a success returns a pointer with its own reference.
 */
namespace Windows.UI.WindowManagement.Preview
{
	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class WindowManagementPreview :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Returns Handled only when the native object accepts iid; every other path returns
		/// NotHandled with ppv zero.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
			{
				using (objRef)
				{
					// The using block releases objRef's own reference, while the reference added
					// by GetRef stays with the caller.
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}
}
