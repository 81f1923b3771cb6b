/*
 * Projects a native menu-bar flyout into .NET as a subclass of MenuFlyout. Its base call with
 * DerivedComposed.Instance reaches MenuFlyout's protected constructor, which creates no native
 * object, so the only factory call is the one made here. The public constructor composes with a
 * managed subclass as outer object when there is one, and the objRef constructor adopts an
 * existing reference. Both expose the object through a lazily built IMenuBarItemFlyout wrapper,
 * and GetInterface forwards the interface queries the runtime does not claim to the native object.
 */
using System;
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class MenuBarItemFlyout : global::Windows.UI.Xaml.Controls.MenuFlyout, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MenuBarItemFlyout"/> class.
        /// </summary>
        public MenuBarItemFlyout() : base(global::WinRT.DerivedComposed.Instance)
        {
            var baseInspectable = GetType() != typeof(MenuBarItemFlyout) ? this : null;
            // The factory fills thisPtr and a second pointer in innerPtr; both go straight to
            // Init, and innerPtr is released in the finally block.
            nint thisPtr = global::Windows.UI.Xaml.Controls.MenuBarItemFlyout._IMenuBarItemFlyoutFactory.Instance.CreateInstance(baseInspectable, out nint innerPtr);

            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MenuBarItemFlyout), this, thisPtr, innerPtr, out _inner);
                // The lambda reads _inner only when Value is first used, so it sees the reference
                // Init stored just above.
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuBarItemFlyout>(() => (global::Windows.UI.Xaml.Controls.IMenuBarItemFlyout)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuBarItemFlyout), _inner)));
                _lazyInterfaces = new ();
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuBarItemFlyout"/> class from the WinRT object.
        /// </summary>
        /// <param name="objRef">The WinRT object to create a <see cref="MenuBarItemFlyout"/> instance from.</param>
        protected internal MenuBarItemFlyout(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // objRef may refer to any interface of the object; As asks it for IMenuBarItemFlyout
            // by IID, so _inner holds that interface rather than objRef itself.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IMenuBarItemFlyout))));

            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuBarItemFlyout>(() => (global::Windows.UI.Xaml.Controls.IMenuBarItemFlyout)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuBarItemFlyout), _inner)));
            _lazyInterfaces = new ();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports iid; a negative
            // one falls through to NotHandled with ppv left zero.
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
