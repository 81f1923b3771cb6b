/*
 * Wraps a native Windows Runtime automation peer for a data item inside a ListBox, created from
 * the item and its ListBoxAutomationPeer parent or adopted from an existing native reference. When
 * a managed subclass is constructed, the factory receives this object as the outer object and the
 * result is stored in _inner; subclasses enter through the DerivedComposed constructor, so only
 * the most-derived constructor calls a factory. Wrappers for the default interface and for
 * IScrollItemProvider are built lazily, the first time each is requested. Native interface queries
 * are forwarded to the native object, except for overridable interfaces and IInspectable.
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
    public unsafe partial class ListBoxItemDataAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SelectorItemAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ListBoxItemDataAutomationPeer(object item, global::Windows.UI.Xaml.Automation.Peers.ListBoxAutomationPeer parent) : base(WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type with this class; only a subclass makes this object the
            // outer object that the factory receives.
            var composed = this.GetType() != typeof(ListBoxItemDataAutomationPeer);
            object? baseInterface = composed ? this : null;
            IntPtr inner = default;
            // The item and its ListBox parent peer go to the factory, which sets inner and returns
            // the new object; since the call precedes the try, an exception here skips the release
            // below.
            var __retval = _IListBoxItemDataAutomationPeerFactory.Instance.CreateInstanceWithParentAndItem(item, parent, baseInterface, out inner);
            try
            {
                // Init builds _inner from the factory results; both lazy wrappers read _inner only
                // when first evaluated, not at this point.
                WinRT.ComWrappersHelper.Init(composed, this, __retval, inner, out _inner);
                // The default-interface wrapper is deferred, so creating the peer does not build
                // it.
                _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer), _inner);
                });
                // The only extra interface mapped for this peer is IScrollItemProvider, which the
                // class declares that it implements.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
                {
                    { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() =>
                    {
                        // Chooses _inner, or NativeObject when _inner is null, at the moment the
                        // Lazy first runs.
                        return (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                    }) },
                };
            }
            finally
            {
                // Drops the factory's reference in inner, whether Init returned or threw.
                Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Adopts an existing native reference; As queries objRef for the IID of
        /// IListBoxItemDataAutomationPeer, as found through its helper type, and the result becomes
        /// _inner.
        /// </summary>
        protected internal ListBoxItemDataAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer))));
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer), _inner);
            });
            // The map matches the factory constructor's, so a peer built from a native reference
            // also offers IScrollItemProvider.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
            };
        }

        /// <summary>
        /// Subclass constructors chain here with DerivedComposed, so no factory call is made and
        /// _inner is not set in this constructor.
        /// </summary>
        protected ListBoxItemDataAutomationPeer(WinRT.DerivedComposed _) : base(_)
        {
            // With _inner unset, the default interface is reached through an IInspectable over
            // NativeObject.
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IListBoxItemDataAutomationPeer) new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() =>
                {
                    // If _inner is still null when this wrapper is first requested, scroll-item
                    // calls go through NativeObject instead.
                    return (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
            };
        }

        /// <summary>
        /// Zeroing ppv first means every NotHandled return gives the caller a null pointer.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Returning NotHandled for overridable interfaces and IInspectable lets the runtime
            // answer them from the managed object instead of the native one.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // For example, an HRESULT of 0 (S_OK) passes the non-negative test and the query is
            // handled, while E_NOINTERFACE is negative and falls through; objRef is disposed only
            // on success, since the using statement is the if's body.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            using (objRef)
            {
                // GetRef gives the caller its own reference, which stays valid after objRef is
                // disposed when the using block ends.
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
