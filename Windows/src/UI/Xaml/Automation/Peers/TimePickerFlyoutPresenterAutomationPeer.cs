/*
 * Wraps a native time-picker flyout presenter automation peer. The class is sealed and has only an
 * internal constructor that adopts an existing native reference, so managed code never creates the
 * native peer itself. _defaultLazy builds the default-interface wrapper on first use, and
 * _lazyInterfaces stays empty. GetInterface forwards interface queries to the native object.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 169 // warning CS0169: The field '...' is never used
#pragma warning disable 219 // warning CS0219: variable '...' is assigned but its value is never used
#pragma warning disable 67 // warning CS0067: event is never used
using System;
using System.Runtime.InteropServices;
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TimePickerFlyoutPresenterAutomationPeer : FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal TimePickerFlyoutPresenterAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // This narrows the given reference to the default interface's IID; there is no factory
            // call and no pointer to release.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ITimePickerFlyoutPresenterAutomationPeer))));
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Automation.Peers.ITimePickerFlyoutPresenterAutomationPeer)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ITimePickerFlyoutPresenterAutomationPeer), _inner));
            _lazyInterfaces = new();
        }
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are left NotHandled for the runtime to
            // answer.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Success is a non-negative HRESULT, meaning the native object supports the IID.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer from GetRef goes to the caller, and the using block then
                    // disposes the local wrapper.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // When the query fails, ppv remains zero.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#nullable restore
