/*
 * Projects the native menu flyout separator into .NET as a MenuFlyoutItemBase. The public
 * constructor creates the native object through its factory, composing with a managed subclass
 * when there is one, while the objRef constructor adopts an existing reference. Both keep the
 * IMenuFlyoutSeparator interface in _inner behind a lazy default wrapper and register no extra
 * interfaces. GetInterface passes the COM queries it does not leave to the runtime on to the
 * native separator.
 */
using System;
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MenuFlyoutSeparator : global::Windows.UI.Xaml.Controls.MenuFlyoutItemBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MenuFlyoutSeparator"/> class.
        /// </summary>
        public MenuFlyoutSeparator() : base(global::WinRT.DerivedComposed.Instance)
        {
            // The type check decides composition: this becomes the outer object for subclasses,
            // and null is passed for new MenuFlyoutSeparator().
            var baseInspectable = GetType() != typeof(MenuFlyoutSeparator) ? this : null;
            nint thisPtr = global::Windows.UI.Xaml.Controls.MenuFlyoutSeparator._IMenuFlyoutSeparatorFactory.Instance.CreateInstance(baseInspectable, out nint innerPtr);

            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MenuFlyoutSeparator), this, thisPtr, innerPtr, out _inner);
                // The lambda captures this rather than the current _inner value, so it uses
                // whatever Init stored by the time Value is first read.
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutSeparator>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutSeparator)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutSeparator), _inner)));
                // The table is empty, so no extra interface wrappers are registered for the
                // separator.
                _lazyInterfaces = new ();
            }
            finally
            {
                // Balances the reference CreateInstance returned in innerPtr, whether or not Init
                // succeeded.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuFlyoutSeparator"/> class from the WinRT object.
        /// </summary>
        /// <param name="objRef">The WinRT object to create a <see cref="MenuFlyoutSeparator"/> instance from.</param>
        protected internal MenuFlyoutSeparator(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // _inner ends up as objRef narrowed to IMenuFlyoutSeparator by IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutSeparator))));

            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutSeparator>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutSeparator)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutSeparator), _inner)));
            _lazyInterfaces = new ();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success from TryAs yields a temporary reference. GetRef copies it out with its own
            // count, and the using block then disposes the temporary.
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
