/*
 * Projects the native menu flyout into .NET and serves as the base of MenuBarItemFlyout. Three
 * constructors fill the same state: the public one creates and composes a new native object, and
 * the objRef one adopts an existing reference. The protected DerivedComposed one creates nothing
 * and does not assign _inner, which is the path MenuBarItemFlyout's base call takes. Each sets a
 * lazy default interface and a table holding a lazy IMenuFlyout2 wrapper, and GetInterface
 * forwards unclaimed COM queries to the native object.
 */
using System;
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Items")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MenuFlyout : global::Windows.UI.Xaml.Controls.Primitives.FlyoutBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MenuFlyout"/> class.
        /// </summary>
        public MenuFlyout() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Null for new MenuFlyout(); for a subclass that reaches this constructor, this is
            // passed as the outer object of the native flyout.
            var baseInspectable = GetType() != typeof(MenuFlyout) ? this : null;
            nint thisPtr = global::Windows.UI.Xaml.Controls.MenuFlyout._IMenuFlyoutFactory.Instance.CreateInstance(baseInspectable, out nint innerPtr);

            try
            {
                // Init builds _inner from thisPtr and innerPtr, and the first argument is true
                // only for subclasses.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MenuFlyout), this, thisPtr, innerPtr, out _inner);
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyout>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyout)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout), _inner)));
                // This table is keyed by interface type, and the IMenuFlyout2 entry is wrapped
                // only when it is first requested. The ?? falls back to NativeObject whenever
                // _inner is null.
                _lazyInterfaces = new () {
                    { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyout2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyout2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuFlyout"/> class from the WinRT object.
        /// </summary>
        /// <param name="objRef">The WinRT object to create a <see cref="MenuFlyout"/> instance from.</param>
        protected internal MenuFlyout(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the adopted reference to IMenuFlyout by IID; IMenuFlyout2 is not queried
            // here but only when its lazy entry is first read.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout))));

            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyout>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyout)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout), _inner)));
            _lazyInterfaces = new () {
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyout2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyout2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuFlyout"/> class from the managed object.
        /// </summary>
        /// <param name="inner">The managed object to create a <see cref="MenuFlyout"/> instance from.</param>
        protected MenuFlyout(WinRT.DerivedComposed inner) : base(inner)
        {
            // _inner is not assigned on this path, so the default interface is built over
            // NativeObject as an IInspectable instead of over _inner.
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyout>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyout)(new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject)));
            // On this path the NativeObject side of the ?? is the one that applies, because _inner
            // stays unset here.
            _lazyInterfaces = new () {
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyout2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyout2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyout2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Example: a query for IInspectable's GUID returns NotHandled at once and never
            // reaches TryAs.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any value of zero or more counts as success.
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
