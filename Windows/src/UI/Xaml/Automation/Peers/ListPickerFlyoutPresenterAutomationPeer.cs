/*
 * Wraps an existing native Windows Runtime automation peer for a list picker flyout presenter. The
 * class is sealed and has only an internal constructor that takes an object reference, so no
 * subclass composes with it and instances are built only from native references supplied within
 * this assembly. The default-interface wrapper is created lazily over _inner, and no extra
 * interfaces are mapped. Native interface queries are forwarded to the native object, except for
 * overridable interfaces and IInspectable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;

#pragma warning disable 0169 // The field 'form' is never used
#pragma warning disable 0414 // The field 'form' is assigned but its value is never used
#pragma warning disable 0649 // Field 'field' is never assigned to, and will always have its default value 'value';
#pragma warning disable CA1416
#nullable enable

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed unsafe partial class ListPickerFlyoutPresenterAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal ListPickerFlyoutPresenterAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the IID of IListPickerFlyoutPresenterAutomationPeer, as found
            // through its helper type, and the result becomes _inner, which every later wrapper
            // reads.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.UI.Xaml.Automation.Peers.IListPickerFlyoutPresenterAutomationPeer))));
            // The default wrapper is built once, the first time it is accessed.
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IListPickerFlyoutPresenterAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IListPickerFlyoutPresenterAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IListPickerFlyoutPresenterAutomationPeer), _inner);
            });
            // The map is empty, so this peer exposes no interfaces beyond its default one and
            // those of its base class.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv is set to zero first, so every NotHandled return yields a null pointer.
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT such as 0 means iid is supported, and only then does the
            // using statement that forms the if's body dispose objRef; a negative code falls
            // through to NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            using (objRef)
            {
                // GetRef adds a reference for the caller, so ppv stays valid after objRef is
                // disposed.
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore CA1416
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#nullable restore
