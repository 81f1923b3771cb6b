/*
 * Creates a native manipulation-started event argument object through its activation factory,
 * composing it with a managed subclass when one is being constructed. It then forwards COM
 * interface queries to that object. The constructor must fill _inner before _defaultLazy can wrap
 * it, and the interface cache starts empty.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0067 // event is never used
#nullable enable
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public unsafe partial class ManipulationStartedRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ManipulationStartedRoutedEventArgs() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for a subclass. For example, constructing
            // ManipulationStartedRoutedEventArgs directly gives false and passes null as the outer
            // object.
            bool __isDerived = GetType() != typeof(ManipulationStartedRoutedEventArgs);
            object? __this = __isDerived ? this : null;
            nint __iface;
            // The factory returns two pointers, and __iface is held only until Init has used it.
            nint __baseInterface = _IManipulationStartedRoutedEventArgsFactory.Instance.CreateInstance(__this, out __iface);
            try
            {
                // Init stores the inner reference in _inner, using __isDerived to decide how the
                // managed object and the native one are tied together.
                global::WinRT.ComWrappersHelper.Init(__isDerived, this, __baseInterface, __iface, out _inner);
                _defaultLazy = new(() => (IManipulationStartedRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IManipulationStartedRoutedEventArgs), _inner));
                _lazyInterfaces = new();
            } finally
            {
                // Runs even if Init throws, so the reference to __iface is never left behind.
                global::System.Runtime.InteropServices.Marshal.Release(__iface);
            }
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable IDs are left to the runtime's default lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT counts as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
