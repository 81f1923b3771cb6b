/*
 * Wraps native window-management objects as managed classes and lets COM callers query them
 * through a shared GetInterface pattern. That pattern clears ppv, declines overridable IIDs and
 * IInspectable, asks the wrapped native object, and returns either a referenced pointer or
 * NotHandled. Three classes derive from AppWindowPresentationConfiguration and have an internal
 * constructor that takes an existing native reference. The constructor narrows that reference to
 * the class's own interface, stores it in _inner, and defers building the default interface
 * wrapper until first use. _inner must be set before _defaultLazy is first read, because the lazy
 * factory reads _inner when it runs.
 */
namespace Windows.UI.WindowManagement
{
	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class AppWindowTitleBarOcclusion :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Query hook for the occlusion wrapper. Declined IIDs go to the runtime's default lookup,
		/// and all others are asked of the native object.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			// For iid equal to the IInspectable GUID, this test is true, the method returns
			// NotHandled with ppv zero, and the runtime's own IInspectable answers.
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
			{
				using (objRef)
				{
					// GetRef adds the caller's reference before the using block disposes objRef,
					// so the pointer in ppv stays valid after this method returns.
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class CompactOverlayPresentationConfiguration : global::Windows.UI.WindowManagement.AppWindowPresentationConfiguration,
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Wraps an existing native reference instead of creating a new object. The DerivedComposed
		/// marker goes to the base constructor in place of a native reference, and this constructor
		/// then sets up the wrapper's fields itself.
		/// </summary>
		internal CompactOverlayPresentationConfiguration(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
		{
			// Queries objRef for the IID of ICompactOverlayPresentationConfiguration, which
			// GuidGenerator derives from that interface's helper type. The result becomes the
			// inner reference that the class attributes name as _inner.
			_inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.WindowManagement.ICompactOverlayPresentationConfiguration))));
			// The factory runs on first access to the default interface and wraps _inner in a
			// SingleInterfaceOptimizedObject. The cast through object is checked at run time
			// against that wrapper.
			_defaultLazy = new global::System.Lazy<global::Windows.UI.WindowManagement.ICompactOverlayPresentationConfiguration>(() => (global::Windows.UI.WindowManagement.ICompactOverlayPresentationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.WindowManagement.ICompactOverlayPresentationConfiguration), _inner));
			// Starts empty for each new wrapper and is keyed by interface Type.
			_lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
		}

		/// <summary>
		/// Although this class derives from AppWindowPresentationConfiguration, the query still
		/// goes to this instance's NativeObject, not to anything held by the base class.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// A non-negative HRESULT from TryAs counts as success; any failure code skips the
			// block and returns NotHandled.
			if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
			{
				using (objRef)
				{
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			// ppv is still zero here because it was cleared at the start and only the success
			// branch assigns it.
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class DefaultPresentationConfiguration : global::Windows.UI.WindowManagement.AppWindowPresentationConfiguration,
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Same construction as CompactOverlayPresentationConfiguration, but narrowed to
		/// IDefaultPresentationConfiguration.
		/// </summary>
		internal DefaultPresentationConfiguration(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
		{
			// The IID comes from the interface's helper type through GuidGenerator, so objRef is
			// narrowed to exactly the native interface this class represents.
			_inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.WindowManagement.IDefaultPresentationConfiguration))));
			// Lazy<T> built from a factory alone runs that factory at most once, even under
			// concurrent first access, so every caller sees the same default wrapper.
			_defaultLazy = new global::System.Lazy<global::Windows.UI.WindowManagement.IDefaultPresentationConfiguration>(() => (global::Windows.UI.WindowManagement.IDefaultPresentationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.WindowManagement.IDefaultPresentationConfiguration), _inner));
			// Each instance gets its own dictionary; no dictionary is shared between wrappers.
			_lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
		}

		/// <summary>
		/// Same query path as the other presentation configurations: decline, delegate to the
		/// native object, then hand back a referenced pointer.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			// Declined IIDs never reach TryAs, so the native object is not asked about them.
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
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

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class DisplayRegion :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Query hook for the display-region wrapper. It returns Handled only when the native
		/// object accepts iid.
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
					// Handled tells the runtime that ppv holds a pointer already carrying the
					// caller's reference.
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class FullScreenPresentationConfiguration : global::Windows.UI.WindowManagement.AppWindowPresentationConfiguration,
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Third presentation configuration with the same constructor shape; only the interface
		/// used for narrowing and for the default wrapper differs.
		/// </summary>
		internal FullScreenPresentationConfiguration(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
		{
			// _inner is assigned here before _defaultLazy is created, and the factory reads _inner
			// only later, so it sees the narrowed reference from this line.
			_inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.WindowManagement.IFullScreenPresentationConfiguration))));
			// Nothing is built here; the SingleInterfaceOptimizedObject exists only after the
			// first read of the lazy value.
			_defaultLazy = new global::System.Lazy<global::Windows.UI.WindowManagement.IFullScreenPresentationConfiguration>(() => (global::Windows.UI.WindowManagement.IFullScreenPresentationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.WindowManagement.IFullScreenPresentationConfiguration), _inner));
			_lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
		}

		/// <summary>
		/// Same decline-then-delegate query path as the other classes in this namespace.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			// The overridable check runs first, so its answer wins even when the native object
			// also supports iid.
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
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

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class WindowingEnvironment :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Query hook for the windowing-environment wrapper. Unsupported IIDs leave ppv zero and
		/// return NotHandled.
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
					// The caller owns the reference added by GetRef; objRef's own reference ends
					// with the using block.
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class WindowingEnvironmentAddedEventArgs :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Query hook for the environment-added event arguments, answered from the wrapped native
		/// object.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// Example: if the native object rejects iid with E_NOINTERFACE, the negative HRESULT
			// fails this test and control reaches the final NotHandled.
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

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class WindowingEnvironmentChangedEventArgs :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Query hook for the environment-changed event arguments, with the same steps as the other
		/// wrappers.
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
					ppv = objRef.GetRef();
					return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
				}
			}
			// Reached for any IID that is neither declined nor supported by the native object.
			return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
		}
	}

	[global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 524288)]
	[global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
	[global::WinRT.ProjectedRuntimeClassAttribute("_default")]
	[global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
	[global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
	public sealed partial class WindowingEnvironmentRemovedEventArgs :
		 global::System.Runtime.InteropServices.ICustomQueryInterface,
		 global::WinRT.IWinRTObject,
		 global::System.Runtime.InteropServices.IDynamicInterfaceCastable
	{
		/// <summary>
		/// Query hook for the environment-removed event arguments. Only IIDs that are not declined
		/// are asked of the native object.
		/// </summary>
		global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
		{
			ppv = global::System.IntPtr.Zero;
			if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
			{
				return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
			}
			// A success HRESULT is the only way to reach Handled; objRef is disposed on that path
			// as soon as the pointer has been taken.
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
