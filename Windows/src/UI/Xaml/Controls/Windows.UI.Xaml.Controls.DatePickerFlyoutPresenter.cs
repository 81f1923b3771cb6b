/*
 * Wraps an existing native date picker flyout presenter so .NET code can use it. The constructor
 * narrows the given reference to IDatePickerFlyoutPresenter and prepares lazy views of it and of
 * IDatePickerFlyoutPresenter2. GetInterface forwards interface queries to the native object. Both
 * lazy views read _inner, so the constructor must assign it before any view is used.
 */
#pragma warning disable 0109

#pragma warning disable 1591

namespace Windows.UI.Xaml.Controls
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed partial class DatePickerFlyoutPresenter : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds a wrapper over a native reference that already exists, and passes
        /// DerivedComposed.Instance to the base constructor instead of creating a new native
        /// object.
        /// </summary>
        internal DatePickerFlyoutPresenter(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the interface whose IID comes from the helper type of
            // IDatePickerFlyoutPresenter. The default view and the query path below both work
            // through _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IDatePickerFlyoutPresenter))));
            // The default-interface view is created the first time _defaultLazy.Value is read, and
            // it captures the _inner assigned on the line above.
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IDatePickerFlyoutPresenter>(() => (global::Windows.UI.Xaml.Controls.IDatePickerFlyoutPresenter)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IDatePickerFlyoutPresenter), _inner));
            // IDatePickerFlyoutPresenter2 is the only extra interface registered. Its lambda falls
            // back to NativeObject if _inner is null when the view is first built.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(global::Windows.UI.Xaml.Controls.IDatePickerFlyoutPresenter2), new global::System.Lazy<Windows.UI.Xaml.Controls.IDatePickerFlyoutPresenter2>(() => (global::Windows.UI.Xaml.Controls.IDatePickerFlyoutPresenter2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IDatePickerFlyoutPresenter2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }};
        }

        /// <summary>
        /// Answers a native interface query for this wrapper. ppv is cleared first, so both
        /// NotHandled exits leave it zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are not answered here. They are left to the
            // default handling rather than forwarded to the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT-style code: zero or more means the native object supports
            // iid, and a negative value falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is taken with GetRef before the using block disposes objRef, so
                    // ppv still holds a reference for the caller after disposal.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
