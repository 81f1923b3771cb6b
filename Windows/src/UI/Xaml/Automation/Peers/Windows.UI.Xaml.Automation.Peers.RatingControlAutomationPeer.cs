/*
 * Projects a native rating-control automation peer into managed code. The public constructor has
 * the native factory create the object, passing this instance as the outer object when a subclass
 * is being built, and ComWrappersHelper.Init then stores the resulting reference in _inner. The
 * default interface is wrapped lazily from _inner on first use. The objRef constructor adopts an
 * existing native object instead. GetInterface answers COM interface queries by forwarding them to
 * the native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class RatingControlAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer,
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a proxy for the specified control, for use
        /// by an Automation client.
        /// </summary>
        /// <param name="owner">The control to create an automation peer for.</param>
        public RatingControlAutomationPeer(global::Windows.UI.Xaml.Controls.RatingControl owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass such as MyPeer : RatingControlAutomationPeer makes the type test true, so
            // this becomes the outer object; a direct instance passes null.
            var __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.RatingControlAutomationPeer) ? (object)this : null;
            nint ____innerInterface;
            // Besides the object reference, the factory writes an inner pointer that this
            // constructor owns and must release.
            var __objRef = _IRatingControlAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __baseInterface, out ____innerInterface);
            try
            {
                // The same type test tells Init whether aggregation is in use.
                global::WinRT.ComWrappersHelper.Init(this.GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.RatingControlAutomationPeer), this, __objRef, ____innerInterface, out this._inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IRatingControlAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IRatingControlAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IRatingControlAutomationPeer), _inner);
                });
                _lazyInterfaces = new();
            }
            finally
            {
                // This sits in finally so the factory's inner reference is dropped even when Init
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }

        protected internal RatingControlAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the given object for the IID derived from the default interface's helper
            // type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IRatingControlAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IRatingControlAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IRatingControlAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IRatingControlAutomationPeer), _inner);
            });
            _lazyInterfaces = new();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are left to the runtime so a managed
            // subclass can supply them.
            if (IsOverridableInterface(iid) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs go to the native object; a non-negative HRESULT means it supports the
            // interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var __unknownRef) >= 0)
            {
                using (__unknownRef)
                {
                    // GetRef adds a reference owned by the caller, and the using block disposes
                    // the temporary wrapper.
                    ppv = ((global::WinRT.IObjectReference)__unknownRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
