/*
 * Creates a new native keyboard accelerator through its activation factory and wraps it,
 * supporting managed subclasses through composition. It then forwards COM interface requests to
 * the native object. The constructor sets _inner, the default-interface wrapper and an empty
 * interface cache, in that order, before any member can use them.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0067 // event is never used
#nullable enable
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public unsafe partial class KeyboardAccelerator : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public KeyboardAccelerator() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass makes GetType differ from KeyboardAccelerator, and only then is this
            // passed as the outer object so the native instance is composed with the managed
            // subclass. A plain instance passes null.
            bool __isDerived = GetType() != typeof(KeyboardAccelerator);
            object? __this = __isDerived ? this : null;
            nint __iface;
            // CreateInstance returns the base interface pointer, plus the inner interface through
            // __iface, which this constructor must release.
            nint __baseInterface = _IKeyboardAcceleratorFactory.Instance.CreateInstance(__this, out __iface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(__isDerived, this, __baseInterface, __iface, out _inner);
                _defaultLazy = new(() => (IKeyboardAccelerator)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyboardAccelerator), _inner));
                _lazyInterfaces = new();
            } finally
            {
                // Releasing in finally drops the reference to __iface even when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__iface);
            }
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces go back to the runtime's default lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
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
