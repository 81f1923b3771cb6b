/*
 * Wraps a native Windows Runtime automation peer for a ListBox, created from an owner control
 * through a factory or adopted from an existing native reference. The factory path supports
 * composition by passing this object as the outer object when a managed subclass is being built.
 * The wrapper for the default interface is created lazily over _inner, and the map of extra
 * interfaces is empty. Native interface queries are forwarded to the native object, except for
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
    public unsafe partial class ListBoxAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SelectorAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ListBoxAutomationPeer(global::Windows.UI.Xaml.Controls.ListBox owner) : base(WinRT.DerivedComposed.Instance)
        {
            // A subclass gives true, and only then is this object handed to the factory as the
            // outer object; otherwise null is passed.
            var composed = this.GetType() != typeof(ListBoxAutomationPeer);
            object? baseInterface = composed ? this : null;
            IntPtr inner = default;
            // The factory receives the ListBox owner, sets inner and returns the new object;
            // because this call comes before the try, an exception here skips the release.
            var __retval = _IListBoxAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, baseInterface, out inner);
            try
            {
                // Init stores the combined reference in _inner, which the lazy default wrapper
                // reads on first access.
                WinRT.ComWrappersHelper.Init(composed, this, __retval, inner, out _inner);
                _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IListBoxAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IListBoxAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IListBoxAutomationPeer), _inner);
                });
                // No extra interfaces are mapped for this peer, so the map is left empty.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
                {
                };
            }
            finally
            {
                // Drops the factory's reference in inner on both the normal and the exception path
                // of Init.
                Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Adopts an existing native reference; As queries objRef for the IID of
        /// IListBoxAutomationPeer, as found through its helper type.
        /// </summary>
        protected internal ListBoxAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.UI.Xaml.Automation.Peers.IListBoxAutomationPeer))));
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IListBoxAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IListBoxAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IListBoxAutomationPeer), _inner);
            });
            // The map is empty here too, matching the factory constructor.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
            };
        }

        /// <summary>
        /// Zeroes ppv first so every NotHandled return hands back a null pointer.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // These two kinds of interface are left to the runtime, so they are answered from the
            // managed object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // Success is any non-negative HRESULT, and only then is objRef disposed by the using
            // statement that forms the if's body; a negative result such as E_NOINTERFACE falls
            // through.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            using (objRef)
            {
                // The caller owns the reference GetRef adds, which stays valid after objRef is
                // disposed.
                ppv = objRef.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0414
#pragma warning restore 0649
#nullable restore
