/*
 * Projects the native menu flyout presenter, an ItemsControl, into .NET. The factory creates new
 * native objects and composes them with a managed subclass as outer object when one is being
 * built. Existing objects are adopted through objRef, and the protected DerivedComposed
 * constructor sets up wrappers without creating or assigning anything native. All three paths
 * register lazy IMenuFlyoutPresenter2 and IMenuFlyoutPresenter3 wrappers beside the
 * IMenuFlyoutPresenter default, and GetInterface hands interface queries the runtime does not
 * claim to the native object.
 */
using System;
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MenuFlyoutPresenter : global::Windows.UI.Xaml.Controls.ItemsControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MenuFlyoutPresenter"/> class.
        /// </summary>
        public MenuFlyoutPresenter() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: new MenuFlyoutPresenter() passes null, while an instance of a managed
            // subclass passes this, making it the outer object of the native presenter.
            var baseInspectable = GetType() != typeof(MenuFlyoutPresenter) ? this : null;
            // CreateInstance fills both thisPtr and innerPtr; only innerPtr is released here, in
            // the finally block.
            nint thisPtr = global::Windows.UI.Xaml.Controls.MenuFlyoutPresenter._IMenuFlyoutPresenterFactory.Instance.CreateInstance(baseInspectable, out nint innerPtr);

            try
            {
                // The subclass flag matches the baseInspectable test, so Init and the factory call
                // agree on whether this is a composed object.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MenuFlyoutPresenter), this, thisPtr, innerPtr, out _inner);
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter), _inner)));
                // Each entry is built on the first lookup of its type. The _inner ?? NativeObject
                // expression lets the same lambda serve the DerivedComposed path, where that
                // constructor does not set _inner.
                _lazyInterfaces = new () {
                    { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },
                    { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
            }
            finally
            {
                // Without this, the reference CreateInstance returned in innerPtr would stay
                // counted after construction.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuFlyoutPresenter"/> class from the WinRT object.
        /// </summary>
        /// <param name="objRef">The WinRT object to create a <see cref="MenuFlyoutPresenter"/> instance from.</param>
        protected internal MenuFlyoutPresenter(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Converts objRef to the IMenuFlyoutPresenter interface by IID; the lazy wrappers
            // below wrap this result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter))));

            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter), _inner)));
            _lazyInterfaces = new () {
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuFlyoutPresenter"/> class from the managed object.
        /// </summary>
        /// <param name="inner">The managed object to create a <see cref="MenuFlyoutPresenter"/> instance from.</param>
        protected MenuFlyoutPresenter(WinRT.DerivedComposed inner) : base(inner)
        {
            // Wraps NativeObject as IInspectable because this constructor does not assign _inner.
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter)(new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject)));
            _lazyInterfaces = new () {
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },
                { typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3), new Lazy<global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3>(() => (global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuFlyoutPresenter3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) },};
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Returning NotHandled leaves ppv zero and lets the runtime's default handling answer
            // IInspectable and the overridable IIDs.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs go to the native presenter; an HRESULT below zero, meaning it lacks iid,
            // ends in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference for the caller before the using block disposes
                    // objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
