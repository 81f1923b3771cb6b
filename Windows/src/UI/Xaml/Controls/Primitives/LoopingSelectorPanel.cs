/*
 * Wraps an existing Windows Runtime LoopingSelectorPanel object, a Canvas that also exposes
 * IScrollSnapPointsInfo, so managed code can use it. The internal constructor narrows the given
 * object reference to the type's default interface and keeps the result in _inner. The default
 * interface and the snap-points interface are then wrapped on first use through Lazy values built
 * over that reference. Interface queries arriving from native code go through GetInterface, which
 * forwards most of them to the underlying native object.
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
    public sealed partial class LoopingSelectorPanel : global::Windows.UI.Xaml.Controls.Canvas, global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal LoopingSelectorPanel(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // As asks the native object for the IID worked out from the default interface's helper
            // type. The reference stored in _inner backs every wrapper created below, so it must
            // be assigned before any of those Lazy values is read.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Primitives.ILoopingSelectorPanel))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.ILoopingSelectorPanel>(() => (global::Windows.UI.Xaml.Controls.Primitives.ILoopingSelectorPanel)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.ILoopingSelectorPanel), _inner));
            // Each entry maps an interface type to a Lazy of that same interface, stored as
            // object, so a lookup must cast back to the matching Lazy type. The _inner ??
            // NativeObject fallback still gives the wrapper an object to use if _inner was never
            // assigned.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo>(
                    () => (global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable return NotHandled, which leaves them to the
            // runtime's default QueryInterface handling rather than the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid. GetRef gives ppv a
            // reference of its own, so disposing the temporary nativeInterface at the end of the
            // using block leaves ppv usable by the caller.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterface) >= 0)
            {
                using (nativeInterface)
                {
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
