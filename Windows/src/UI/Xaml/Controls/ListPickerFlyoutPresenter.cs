/*
 * Gives .NET code a wrapper around an existing native ListPickerFlyoutPresenter control. The class
 * is sealed and has a single internal constructor, so nothing outside the assembly can create one
 * directly. Construction queries the reference for the default interface, keeps it as _inner, and
 * defers building the IListPickerFlyoutPresenter wrapper until first use; _lazyInterfaces stays
 * empty. GetInterface answers the runtime's QueryInterface calls by asking the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.ProjectedRuntimeClass(nameof(_default))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ListPickerFlyoutPresenter : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListPickerFlyoutPresenter"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListPickerFlyoutPresenter
        /// </remarks>
        internal ListPickerFlyoutPresenter(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The IID comes from GuidGenerator over the helper type of IListPickerFlyoutPresenter,
            // and the query result is the reference that later wrappers use.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IListPickerFlyoutPresenter))));
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListPickerFlyoutPresenter)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListPickerFlyoutPresenter), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable, and interfaces that IsOverridableInterface accepts, are left to the
            // runtime's default handling.
            if ((IsOverridableInterface(iid)) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // GetRef is read while objRef is still open; the using block disposes objRef
                // afterwards.
                ppv = objRef.GetRef();
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
