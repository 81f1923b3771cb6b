/*
 * Wraps a native Windows Runtime item automation peer so managed code can create one for a data
 * item under an ItemsControlAutomationPeer parent, or adopt a native reference that already
 * exists. The public constructor asks a factory for the native object and keeps the result in
 * _inner; subclasses reach the base through the DerivedComposed constructor, so only the
 * most-derived constructor calls a factory. Wrappers for the default interface and for
 * IVirtualizedItemProvider are built lazily on first use, not during construction. Interface
 * queries coming from native code are forwarded to the native object, except for overridable
 * interfaces and IInspectable, which are left to the runtime.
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
    public unsafe partial class ItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.AutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ItemAutomationPeer(object item, global::Windows.UI.Xaml.Automation.Peers.ItemsControlAutomationPeer parent) : base(WinRT.DerivedComposed.Instance)
        {
            // True only when a managed subclass is being built; only then is this object passed to
            // the factory as the outer object, so native code can call back into the subclass.
            var composed = this.GetType() != typeof(ItemAutomationPeer);
            object? baseInterface = composed ? this : null;
            IntPtr inner = default;
            // The factory sets inner and returns the new native object; the call sits before the
            // try, so if it throws, the finally block below never runs and no field is assigned.
            var __retval = _IItemAutomationPeerFactory.Instance.CreateInstanceWithParentAndItem(item, parent, baseInterface, out inner);
            try
            {
                // Init combines __retval and inner into the reference stored in _inner; the
                // lambdas that follow read _inner only when first evaluated, not at this point.
                WinRT.ComWrappersHelper.Init(composed, this, __retval, inner, out _inner);
                _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer), _inner);
                });
                // Maps each extra interface type to a lazily built wrapper;
                // IVirtualizedItemProvider is the only entry in this map.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
                {
                    { typeof(global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider>(() =>
                    {
                        // The null check runs when the Lazy is first evaluated, so NativeObject is
                        // used only if _inner is still null at that time.
                        return (global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                    }) },
                };
            }
            finally
            {
                // Releases the reference the factory wrote to inner, whether Init succeeded or
                // threw, so this local pointer holds no count once the constructor ends.
                Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Adopts an existing native object: As queries objRef for the default interface, whose IID
        /// GuidGenerator derives from the helper type of IItemAutomationPeer, and the result
        /// becomes _inner.
        /// </summary>
        protected internal ItemAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof (global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer))));
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer), _inner);
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
            };
        }

        /// <summary>
        /// Subclass constructors pass DerivedComposed up the chain, and no factory is called here;
        /// _inner is not set, so the default wrapper is an IInspectable over NativeObject.
        /// </summary>
        protected ItemAutomationPeer(WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IItemAutomationPeer) new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider), new System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider) new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IVirtualizedItemProvider), _inner != null ? _inner : ((WinRT.IWinRTObject) this ).NativeObject );
                }) },
            };
        }

        /// <summary>
        /// ppv is set to zero first, so every NotHandled return hands back a null pointer.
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
            // TryAs returns an HRESULT: S_OK, which is 0, or any other non-negative value means
            // iid is supported; a failure such as E_NOINTERFACE is negative and falls through to
            // NotHandled. The using statement is the body of the if, so objRef is disposed only on
            // success.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            using (objRef)
            {
                // GetRef gives the caller a reference of its own, which stays valid after objRef
                // is disposed at the end of the using block.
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
