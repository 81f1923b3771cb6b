/*
 * Wraps an existing native menu flyout item base object, the base type of MenuFlyoutItem and
 * MenuFlyoutSeparator. Its constructor narrows the given object reference to IMenuFlyoutItemBase
 * and keeps it in _inner, with a lazy default wrapper and an empty interface table. GetInterface
 * then forwards COM interface queries the runtime does not claim to that native object.
 */
using System;
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MenuFlyoutItemBase : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MenuFlyoutItemBase"/> class from the WinRT object.
        /// </summary>
        /// <param name="objRef">The WinRT object to create a <see cref="MenuFlyoutItemBase"/> instance from.</param>
        protected internal MenuFlyoutItemBase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // As requests IMenuFlyoutItemBase by its IID, so objRef may refer to another interface
            // of the same object.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItemBase))));

            // The wrapper is built on the first access of Value; until then no wrapper object
            // exists.
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItemBase>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItemBase)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItemBase), _inner)));
            _lazyInterfaces = new ();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IIDs the runtime answers itself are skipped, so its default handling stays in charge
            // of them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv receives its own reference; disposing objRef afterwards drops only the
                    // temporary one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
