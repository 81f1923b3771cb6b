/*
 * Wraps a native text-block automation peer so managed code can call it through the platform
 * projection. The public constructor asks the native factory to create a peer for the owner
 * TextBlock and keeps the result in _inner. The protected constructor adopts a reference that
 * already exists instead. Both constructors set up _defaultLazy, which builds the
 * default-interface wrapper only on first use, and an empty _lazyInterfaces table. GetInterface
 * answers native interface queries by forwarding them to the native object.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 169 // warning CS0169: The field '...' is never used
#pragma warning disable 219 // warning CS0219: variable '...' is assigned but its value is never used
#pragma warning disable 67 // warning CS0067: event is never used
using System;
using System.Runtime.InteropServices;
using Windows.UI.Xaml.Controls;
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class TextBlockAutomationPeer : FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public TextBlockAutomationPeer(Windows.UI.Xaml.Controls.TextBlock owner) : base(WinRT.DerivedComposed.Instance)
        {
            // Only a subclass instance passes itself as the outer object for aggregation; an exact
            // TextBlockAutomationPeer passes null.
            var __baseInterface = this.GetType() != typeof(TextBlockAutomationPeer) ? this : null;
            IntPtr ____innerInterface;
            var ____objRef = _ITextBlockAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __baseInterface, out ____innerInterface);
            try
            {
                // The first argument tells Init whether aggregation happened; Init assigns _inner
                // from the returned reference.
                WinRT.ComWrappersHelper.Init(__baseInterface is not null, this, ____objRef, ____innerInterface, out _inner);
                _defaultLazy = new(() => (global::Windows.UI.Xaml.Automation.Peers.ITextBlockAutomationPeer)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ITextBlockAutomationPeer), _inner));
                _lazyInterfaces = new();
            }
            finally
            {
                // This runs even when Init throws, so the inner pointer from the factory is
                // released on every path.
                Marshal.Release(____innerInterface);
            }
        }
        protected internal TextBlockAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // This narrows the given reference to the default interface's IID and creates nothing
            // natively, so there is nothing to release.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ITextBlockAutomationPeer))));
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Automation.Peers.ITextBlockAutomationPeer)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ITextBlockAutomationPeer), _inner));
            _lazyInterfaces = new();
        }
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // These IIDs are left NotHandled so the runtime's own handling answers them rather
            // than the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Under the HRESULT convention, a non-negative result means the native object supports
            // the requested IID.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
