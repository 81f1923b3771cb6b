/*
 * Projects a native rich-edit-box automation peer into managed code. The public constructor builds
 * the native object through the factory, aggregating this instance for subclasses, and Init stores
 * the reference in _inner. The default interface is wrapped lazily from _inner. The objRef
 * constructor adopts an existing object instead. No extra interfaces are registered for lazy
 * casting. GetInterface forwards COM interface queries to the native object unless the IID is
 * overridable or IInspectable.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class RichEditBoxAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer,
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a proxy for the specified control, for use
        /// by an Automation client.
        /// </summary>
        /// <param name="owner">The control to create an automation peer for.</param>
        public RichEditBoxAutomationPeer(global::Windows.UI.Xaml.Controls.RichEditBox owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: new RichEditBoxAutomationPeer(box) gives null here, while a subclass
            // instance passes itself as the outer object.
            var __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.RichEditBoxAutomationPeer) ? (object)this : null;
            nint ____innerInterface;
            // The out parameter receives an inner pointer that this constructor owns until the
            // finally block.
            var __objRef = _IRichEditBoxAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __baseInterface, out ____innerInterface);
            try
            {
                // Init receives the same subclass test as an aggregation flag and assigns _inner.
                global::WinRT.ComWrappersHelper.Init(this.GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.RichEditBoxAutomationPeer), this, __objRef, ____innerInterface, out this._inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IRichEditBoxAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IRichEditBoxAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IRichEditBoxAutomationPeer), _inner);
                });
                _lazyInterfaces = new();
            }
            finally
            {
                // Release runs only when the factory wrote a non-zero pointer.
                if (____innerInterface != nint.Zero)
                {
                    global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
                }
            }
        }

        protected internal RichEditBoxAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID comes from the default interface's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IRichEditBoxAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IRichEditBoxAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IRichEditBoxAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IRichEditBoxAutomationPeer), _inner);
            });
            _lazyInterfaces = new();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These IIDs are left to the runtime so a managed subclass can answer for them.
            if (IsOverridableInterface(iid) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Otherwise the native object is asked; TryAs returns a non-negative HRESULT on
            // success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var __unknownRef) >= 0)
            {
                using (__unknownRef)
                {
                    // The caller owns the extra reference from GetRef, while the using block
                    // disposes the temporary wrapper.
                    ppv = ((global::WinRT.IObjectReference)__unknownRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // NotHandled lets the runtime continue its default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
