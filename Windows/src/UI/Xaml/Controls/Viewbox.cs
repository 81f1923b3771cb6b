/*
 * Projects the native Viewbox as a sealed XAML FrameworkElement whose XAML content maps to its
 * Child property. It is built only by wrapping an existing native object through the internal
 * constructor. That constructor queries the object for IViewbox, prepares a lazy default-interface
 * wrapper over the result, and registers no extra interfaces. QueryInterface requests on the
 * managed object go to the native object unless the runtime handles them.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Child")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Viewbox :
        global::Windows.UI.Xaml.FrameworkElement,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Adopts an existing native reference; _inner becomes the IViewbox view of it.
        /// </summary>
        internal Viewbox(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IViewbox))));
            // Deferred creation: the wrapper is built the first time the default interface is
            // requested.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IViewbox>(() =>
            {
                return (Windows.UI.Xaml.Controls.IViewbox)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IViewbox), _inner);
            });
            // No extra interfaces are registered here, so the table starts and stays empty in the
            // code shown.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Overridable IIDs and IInspectable go back to the runtime as NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are asked of the native object, and only a non-negative HRESULT yields
            // Handled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
#pragma warning restore 0108
#pragma warning restore 0114
