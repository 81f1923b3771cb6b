/*
 * Wraps a native Windows Runtime automation peer for a single ListBoxItem control, created from
 * that owner through a factory or adopted from an existing native reference. When a managed
 * subclass is being constructed, this object is passed to the factory as the outer object, and the
 * result is kept in _inner. The default-interface wrapper is created lazily over _inner, and no
 * extra interfaces are mapped. Native interface queries are forwarded to the native object, except
 * for overridable interfaces and IInspectable.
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
    public unsafe partial class ListBoxItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ListBoxItemAutomationPeer(global::Windows.UI.Xaml.Controls.ListBoxItem owner) : base(WinRT.DerivedComposed.Instance)
        {
            // True only for a subclass; only in that case is this object handed to the factory as
            // the outer object.
            var composed = this.GetType() != typeof(ListBoxItemAutomationPeer);
            object? baseInterface = composed ? this : null;
            IntPtr inner = default;
            // The owner ListBoxItem goes to the factory, which sets inner and returns the native
            // object; this call comes before the try, so an exception here skips the release.
            var __retval = _IListBoxItemAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, baseInterface, out inner);
            try
            {
                // Init merges __retval and inner into _inner, the reference that the lazy default
                // wrapper reads on first access.
                WinRT.ComWrappersHelper.Init(composed, this, __retval, inner, out _inner);
                _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IListBoxItemAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IListBoxItemAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IListBoxItemAutomationPeer), _inner);
                });
                // The extra-interface map stays empty for this peer.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
                {
                };
            }
            finally
            {
                // Releases the factory's reference in inner whether Init returned or threw.
                Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Adopts an existing native reference, querying it through As for the IID of
        /// IListBoxItemAutomationPeer as found through its helper type.
        /// </summary>
        protected internal ListBoxItemAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.UI.Xaml.Automation.Peers.IListBoxItemAutomationPeer))));
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IListBoxItemAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IListBoxItemAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IListBoxItemAutomationPeer), _inner);
            });
            // The map is empty here as well, so both constructors expose the same set of
            // interfaces.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
            };
        }

        /// <summary>
        /// ppv is cleared first, so every NotHandled return leaves it null.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Returning NotHandled for overridable interfaces and IInspectable lets the runtime
            // answer them from the managed object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT means iid is supported, and only then does the using
            // statement that forms the if's body dispose objRef; a negative code such as
            // E_NOINTERFACE ends in NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            using (objRef)
            {
                // GetRef adds the reference the caller owns through ppv, so disposing objRef
                // afterwards does not invalidate it.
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
