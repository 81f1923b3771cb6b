/*
 * Projects the native menu flyout item into .NET on top of MenuFlyoutItemBase, and each
 * constructor hands the base a DerivedComposed value. The public constructor gets a new native
 * object from the factory, and an existing one is adopted from objRef. The protected
 * DerivedComposed constructor creates nothing and does not assign _inner. Each path records a lazy
 * IMenuFlyoutItem default plus lazy IMenuFlyoutItem2 and IMenuFlyoutItem3 wrappers, which cost
 * nothing until used, and GetInterface forwards other COM queries to the native object.
 */
using System;
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Text")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MenuFlyoutItem : global::Windows.UI.Xaml.Controls.MenuFlyoutItemBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MenuFlyoutItem"/> class.
        /// </summary>
        public MenuFlyoutItem() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A managed subclass reaching the public constructor becomes the outer object of the
            // native item; new MenuFlyoutItem() passes null.
            var baseInspectable = GetType() != typeof(MenuFlyoutItem) ? this : null;
            // The factory returns one pointer in thisPtr and another in innerPtr; the constructor
            // must release innerPtr itself, which the finally block does.
            nint thisPtr = global::Windows.UI.Xaml.Controls.MenuFlyoutItem._IMenuFlyoutItemFactory.Instance.CreateInstance(baseInspectable, out nint innerPtr);

            try
            {
                // The lambdas below capture this and read the _inner set here only at first use,
                // not at the moment they are created.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MenuFlyoutItem), this, thisPtr, innerPtr, out _inner);
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem), _inner)));
                // There is one entry per later interface. Each Lazy wraps _inner, or NativeObject
                // if _inner is null, only when its Value is first read.
                _lazyInterfaces = new () {
                    { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },
                    { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
            }
            finally
            {
                // The release happens after Init in every outcome, including a throw from Init or
                // from building the lazy table.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuFlyoutItem"/> class from the WinRT object.
        /// </summary>
        /// <param name="objRef">The WinRT object to create a <see cref="MenuFlyoutItem"/> instance from.</param>
        protected internal MenuFlyoutItem(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Adopts objRef narrowed to IMenuFlyoutItem by IID; objRef itself is not stored.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem))));

            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem), _inner)));
            _lazyInterfaces = new () {
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuFlyoutItem"/> class from the managed object.
        /// </summary>
        /// <param name="inner">The managed object to create a <see cref="MenuFlyoutItem"/> instance from.</param>
        protected MenuFlyoutItem(WinRT.DerivedComposed inner) : base(inner)
        {
            // No _inner is assigned on this path, so the default wrapper is an IInspectable over
            // NativeObject.
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem)(new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject)));
            // These are the same two entries as in the other constructors; here the NativeObject
            // side of ?? is the one used, because _inner stays unset.
            _lazyInterfaces = new () {
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutItem3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // For IInspectable and IIDs where IsOverridableInterface is true, ppv stays zero and
            // the runtime's default lookup decides the answer.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv receives an added reference owned by the caller; the using block then
                    // releases the temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
