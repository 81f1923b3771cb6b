/*
 * Exposes the Windows Runtime OrientedVirtualizingPanel, a VirtualizingPanel that also implements
 * IScrollSnapPointsInfo and IInsertionPanel, to managed code. One constructor wraps an existing
 * object reference by narrowing it to the default interface and storing it in _inner. The other,
 * taking a DerivedComposed instance, serves derived classes and sets no _inner, so its wrappers
 * fall back to the object's NativeObject. In both cases the default interface and the two extra
 * interfaces are built lazily. GetInterface then forwards native interface queries to the
 * underlying object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used
#pragma warning disable 0649 // never assigned
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public partial class OrientedVirtualizingPanel : global::Windows.UI.Xaml.Controls.VirtualizingPanel, global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo, global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected internal OrientedVirtualizingPanel(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // _inner must be assigned before any of the Lazy values below is evaluated, because
            // each of their lambdas reads it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Primitives.IOrientedVirtualizingPanel))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IOrientedVirtualizingPanel>(() => (global::Windows.UI.Xaml.Controls.Primitives.IOrientedVirtualizingPanel)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IOrientedVirtualizingPanel), _inner));
            // Each interface type maps to a Lazy of that same interface, boxed as object.
            // IScrollSnapPointsInfo and IInsertionPanel are the two entries, and both are created
            // only on first lookup.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo>(
                    () => (global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel>(
                    () => (global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// This constructor passes derivedInstance to the base and leaves _inner unassigned, so
        /// every wrapper created here has to reach the native object through NativeObject.
        /// </summary>
        protected OrientedVirtualizingPanel(WinRT.DerivedComposed derivedInstance) : base(derivedInstance)
        {
            // Without _inner, the default interface is obtained by wrapping NativeObject in an
            // IInspectable. The cast goes through object so that it compiles, which leaves the
            // type check to run time.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IOrientedVirtualizingPanel>(() => (global::Windows.UI.Xaml.Controls.Primitives.IOrientedVirtualizingPanel)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // These lambdas match the ones in the other constructor. Because _inner is null on
                // this path, the ?? operator picks NativeObject here.
                [typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo>(
                    () => (global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel>(
                    () => (global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IInsertionPanel), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are answered with NotHandled, which leaves
            // them to the runtime's default QueryInterface handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. S_OK (0) counts as success, and any negative code such as
            // E_NOINTERFACE leads to NotHandled with ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterface) >= 0)
            {
                using (nativeInterface)
                {
                    // GetRef gives ppv its own reference, so disposing nativeInterface when the
                    // using block ends does not invalidate the pointer returned to the caller.
                    ppv = nativeInterface.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
