/*
 * Wraps a native visual state object as a sealed dependency object. The ContentProperty attribute
 * names Storyboard, so content written directly inside this element in XAML is assigned to that
 * property. The internal constructor narrows a given object reference to IVisualState and sets up
 * lazy interface wrappers over it. GetInterface routes COM QueryInterface calls between the
 * runtime and the native object.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Storyboard")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class VisualState : global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Only code inside this assembly can wrap a native object this way. Because the class is
        /// sealed, there is no composed constructor and _inner is always assigned here.
        /// </summary>
        internal VisualState(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.IVisualState))));
            // The default IVisualState wrapper is created on first use of _defaultLazy.Value and
            // reuses the narrowed _inner reference.
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.IVisualState>(() => (Windows.UI.Xaml.IVisualState)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IVisualState), _inner));
            // Only one extra interface, IVisualState2, is listed. The ?? NativeObject fallback is
            // not reached through this constructor, because _inner is set just above.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(Windows.UI.Xaml.IVisualState2), new global::System.Lazy<Windows.UI.Xaml.IVisualState2>(() => (Windows.UI.Xaml.IVisualState2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IVisualState2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }
            };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and any IID that IsOverridableInterface accepts return NotHandled at
            // once, so the runtime answers them rather than the native object.
            if(IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var obj) >= 0)
            {
                using (obj)
                {
                    ppv = obj.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
