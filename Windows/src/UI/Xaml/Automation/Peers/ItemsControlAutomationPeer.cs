/*
 * Wraps a native Windows Runtime automation peer for an ItemsControl, built either from an owner
 * control through a factory or from an existing native reference. The factory path supports
 * composition: when a managed subclass is constructed, the object passes itself as the outer
 * object and keeps the returned reference in _inner. Besides the default interface, the peer
 * exposes IItemsControlAutomationPeer2, IItemsControlAutomationPeerOverrides2 and
 * IItemContainerProvider through a map of lazily built wrappers, each created over _inner the
 * first time it is needed. Native interface queries are forwarded to the native object unless the
 * interface is overridable or is IInspectable.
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
    public unsafe partial class ItemsControlAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, IItemsControlAutomationPeerOverrides2, global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ItemsControlAutomationPeer(global::Windows.UI.Xaml.Controls.ItemsControl owner) : base(WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type with this class: a subclass gives true, and only then does
            // the factory receive this object as the outer object; a plain instance passes null.
            var composed = this.GetType() != typeof(ItemsControlAutomationPeer);
            object? baseInterface = composed ? this : null;
            IntPtr inner = default;
            // The owner control goes to the native factory, which returns the new object and
            // writes a second pointer to inner; any exception here escapes before the try, so no
            // release runs.
            var __retval = _IItemsControlAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, baseInterface, out inner);
            try
            {
                // Init turns the factory results into the reference stored in _inner, which every
                // lazy wrapper below reads once it is first used.
                WinRT.ComWrappersHelper.Init(composed, this, __retval, inner, out _inner);
                // Deferred so the default-interface wrapper is created once, on first access, and
                // not while the constructor runs.
                _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer), _inner);
                });
                // Keys are interface types and values are Lazy wrappers; this map holds three
                // entries, one for each extra interface.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
                {
                    { typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2), new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2>(() =>
                    {
                        // Decides between _inner and NativeObject when the Lazy first runs, not
                        // when the map is filled, so a non-null _inner at that time always wins.
                        return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                    }) },
                    { typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2), new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2>(() =>
                    {
                        // Wraps the overrides interface on the same reference, so calls made
                        // through it reach the native peer.
                        return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                    }) },
                    { typeof(global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider>(() =>
                    {
                        // Container-provider calls made through this wrapper go to the native
                        // object held in _inner, or to NativeObject when _inner is null.
                        return (global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                    }) },
                };
            }
            finally
            {
                // Releases only a non-zero pointer: if the factory left inner at its default of
                // zero, no release call is made.
                if (inner != IntPtr.Zero)
                {
                    // Drops the factory's reference in inner, whether Init succeeded or threw,
                    // once Init has taken what it needs.
                    Marshal.Release(inner);
                }
            }
        }

        /// <summary>
        /// Adopts an existing native reference instead of creating one; As queries objRef for the
        /// IID of IItemsControlAutomationPeer, as found through its helper type, and the result
        /// becomes _inner.
        /// </summary>
        protected internal ItemsControlAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer))));
            // Same lazy default wrapper as the factory path, built over the _inner just obtained
            // from objRef.
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer), _inner);
            });
            // The three entries match the factory constructor's, so a peer built from a native
            // reference offers the same extra interfaces.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2), new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
                { typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2), new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
            };
        }

        /// <summary>
        /// Subclass constructors chain here with DerivedComposed, so this class calls no factory
        /// and leaves _inner unset.
        /// </summary>
        protected ItemsControlAutomationPeer(WinRT.DerivedComposed _) : base(_)
        {
            // With _inner unset in this constructor, the default interface is reached through an
            // IInspectable over NativeObject.
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer) new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);
            });
            // Each lambda here still checks _inner first, so it uses _inner if that field holds a
            // value by the time the wrapper is first requested.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2), new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeer2), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
                { typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2), new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemsControlAutomationPeerOverrides2), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IItemContainerProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
            };
        }

        /// <summary>
        /// Native interface queries enter here; zeroing ppv first means no stale pointer is
        /// returned on any NotHandled path.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the runtime, so native code sees
            // the managed object's answer for them instead of the native peer's.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT, such as 0 for S_OK, counts as success; a negative one, such
            // as E_NOINTERFACE, skips to the final NotHandled. objRef is disposed only when the if
            // succeeds, because the using statement is its body.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            using (objRef)
            {
                // GetRef adds a reference for the caller to own, so ppv stays valid after objRef
                // is disposed when the using block ends.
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
