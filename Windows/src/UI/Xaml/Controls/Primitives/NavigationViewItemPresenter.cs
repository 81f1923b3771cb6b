/*
 * Projects the Windows Runtime NavigationViewItemPresenter, a ContentControl, into managed code
 * and supports two ways of getting an instance. The public constructor activates a new native
 * object through the type's factory, passing the managed object as the outer object when a
 * subclass is being built. The protected internal constructor instead wraps an object reference
 * that already exists. Both paths leave _inner holding the native object with a Lazy
 * default-interface wrapper over it, and GetInterface then serves native interface queries from
 * that object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used
#pragma warning disable 0649 // never assigned
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public partial class NavigationViewItemPresenter : global::Windows.UI.Xaml.Controls.ContentControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public NavigationViewItemPresenter() : base(WinRT.DerivedComposed.Instance)
        {
            // __this is non-null only for a subclass. For example, new
            // NavigationViewItemPresenter() has GetType() equal to the base type and passes null,
            // while a class MyPresenter deriving from it passes itself so the native object can be
            // composed with it.
            var __this = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter)? this : null;
            // The factory returns the managed root pointer and, through __innerIntPtr, the inner
            // native object; ComWrappersHelper.Init ties both of these to this.
            var __managedRootIntPtr = _INavigationViewItemPresenterFactory.Instance.CreateInstance(__this, out var __innerIntPtr);
            try
            {
                // The first argument repeats the subclass test used for __this, telling Init
                // whether the object is being composed. Init sets _inner, which the Lazy below
                // depends on.
                WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.Controls.Primitives.NavigationViewItemPresenter), this, __managedRootIntPtr, __innerIntPtr, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.INavigationViewItemPresenter>(() => (global::Windows.UI.Xaml.Controls.Primitives.INavigationViewItemPresenter)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.INavigationViewItemPresenter), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // The raw reference returned through __innerIntPtr is released whether Init
                // succeeds or throws, so it is not left behind on a failed construction;
                // afterwards the object is reached through _inner.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIntPtr);
            }
        }

        protected internal NavigationViewItemPresenter(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // This path skips activation altogether: it only narrows an already existing reference
            // to the default interface's IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Primitives.INavigationViewItemPresenter))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.INavigationViewItemPresenter>(() => (global::Windows.UI.Xaml.Controls.Primitives.INavigationViewItemPresenter)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.INavigationViewItemPresenter), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable return NotHandled so the runtime's default
            // handling answers them instead of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the interface is supported; GetRef returns a
            // pointer with its own reference, which outlives the temporary disposed by the using
            // block.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterface) >= 0)
            {
                using (nativeInterface)
                {
                    ppv = nativeInterface.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
