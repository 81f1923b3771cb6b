/*
 * Gives each projected class in this namespace a COM query hook, so native code that asks the
 * managed wrapper for an interface can be answered by the wrapped native object. Every
 * GetInterface here takes the same path. It clears ppv and declines any IID that
 * IsOverridableInterface accepts, as well as the IInspectable IID. It then asks NativeObject for
 * the IID and, on success, hands back a pointer that carries its own reference. A declined or
 * unsupported IID returns NotHandled, which leaves the runtime's default interface lookup to
 * answer the query.
 */
namespace Windows.UI.WebUI
{
	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
	public sealed partial class ActivatedDeferral :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Runs when COM code queries this wrapper for iid. Returning Handled makes the runtime use
		/// ppv as the answer, while NotHandled passes the query on to the runtime's default lookup.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			// ppv is cleared first so that every NotHandled return carries a zero pointer. C# also
			// requires the out parameter to be assigned on every path, including the early
			// returns.
			ppv = global::System.IntPtr.Zero;
			// These checks come before the native object is asked, so an overridable interface or
			// IInspectable is never answered from the wrapped object, even if it supports that
			// IID.
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// TryAs queries the wrapped native object. A non-negative HRESULT counts as success,
			// so S_OK and other success codes both qualify, while a failure such as E_NOINTERFACE
			// falls through to NotHandled.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
			{
				using (objRef)
				{
					// GetRef adds a reference for the caller before returning the pointer, so
					// disposing objRef at the end of the using block releases only the temporary
					// reference that TryAs took.
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			// Reached when the native object does not support iid, and ppv is still zero.
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
	public sealed partial class ActivatedOperation :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// The steps match ActivatedDeferral.GetInterface. A query for an interface the native
		/// object implements returns Handled with that object's pointer; one it lacks returns
		/// NotHandled with ppv left at zero.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			// For iid equal to the IInspectable GUID, the second test is true, so the method
			// returns NotHandled at once and never asks the native object.
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
			{
				using (objRef)
				{
					// The caller becomes the owner of the reference added here and is responsible
					// for releasing it; objRef drops its own reference when the using block ends.
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
	public sealed partial class BackgroundActivatedEventArgs : global::Windows.ApplicationModel.Activation.IBackgroundActivatedEventArgs,
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// The class also implements IBackgroundActivatedEventArgs in managed code, but a COM query
		/// for a non-overridable IID is still answered only by the wrapped native object.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// Only the native object is consulted at this step; the managed interfaces that the
			// class declares are not checked here.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
			{
				using (objRef)
				{
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			// Any IID the native object rejects ends here as NotHandled.
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 196608)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
	public sealed partial class EnteredBackgroundEventArgs : global::Windows.ApplicationModel.IEnteredBackgroundEventArgs,
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// The steps match the other hooks in this namespace: clear, decline, delegate, then return
		/// a referenced pointer.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			// The overridable check comes first so that its answer wins even when the native
			// object also supports iid.
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
			{
				using (objRef)
				{
					ppv = objRef.GetRef();
					// Handled tells the runtime that ppv already holds a usable, referenced
					// pointer.
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
	public sealed partial class HtmlPrintDocumentSource : global::Windows.Graphics.Printing.IPrintDocumentSource,
		 global::System.IDisposable,
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Each call reaches the native object through IWinRTObject.NativeObject, so the lookup
		/// targets the reference this wrapper currently holds.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// The cast to IWinRTObject is how this method reaches NativeObject.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
			{
				using (objRef)
				{
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			// ppv stays zero on this path, as the runtime expects for NotHandled.
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 196608)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
	public sealed partial class LeavingBackgroundEventArgs : global::Windows.ApplicationModel.ILeavingBackgroundEventArgs,
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Same query path as the other event-argument wrappers in this namespace.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// Example: if the native object supports iid, TryAs returns a non-negative HRESULT and
			// the method returns Handled below; if not, control skips to NotHandled with ppv zero.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
