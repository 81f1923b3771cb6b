/*
 * Projects a native menu bar item into .NET as a class that managed code can also subclass. The
 * public constructor asks the factory for a new native object, passing itself as the outer object
 * only when a subclass is being built, and Init turns the returned pointers into _inner. The other
 * constructor adopts an existing object reference instead. Both then set up a lazy IMenuBarItem
 * wrapper over _inner and an empty table of extra interfaces, and GetInterface answers COM
 * interface queries by forwarding them to the native object.
 */
using System;
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752U)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Items")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class MenuBarItem : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MenuBarItem"/> class.
        /// </summary>
        public MenuBarItem() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass such as MyItem : MenuBarItem makes GetType() differ from
            // typeof(MenuBarItem), so this becomes the outer object; a plain new MenuBarItem()
            // passes null.
            var baseInspectable = GetType() != typeof(MenuBarItem) ? this : null;
            nint thisPtr = global::Windows.UI.Xaml.Controls.MenuBarItem._IMenuBarItemFactory.Instance.CreateInstance(baseInspectable, out nint innerPtr);

            try
            {
                // Uses the same subclass test as baseInspectable, so Init treats thisPtr as a
                // composed object only for subclasses; the _inner it produces is what the lazy
                // wrapper below reads.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MenuBarItem), this, thisPtr, innerPtr, out _inner);
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuBarItem>(() => (global::Windows.UI.Xaml.Controls.IMenuBarItem)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuBarItem), _inner)));
                _lazyInterfaces = new ();
            }
            finally
            {
                // Sits in finally so the reference received through innerPtr is released even when
                // Init or the lazy setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuBarItem"/> class from the WinRT object.
        /// </summary>
        /// <param name="objRef">The WinRT object to create a <see cref="MenuBarItem"/> instance from.</param>
        protected internal MenuBarItem(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IMenuBarItem))));

            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuBarItem>(() => (global::Windows.UI.Xaml.Controls.IMenuBarItem)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuBarItem), _inner)));
            _lazyInterfaces = new ();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Returns NotHandled with ppv still zero for IInspectable and for any IID where
            // IsOverridableInterface is true, so the runtime's own handling answers those instead
            // of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller an added reference, while the using block disposes
                    // only the temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
