/*
 * Wraps a native FlyoutPresenter for managed code through three construction paths. The first
 * creates a new native instance from the factory, the second adopts an existing native object, and
 * the third is a protected path for subclasses that never assigns _inner. Each path sets up a
 * lazily built default interface and a dictionary that maps IFlyoutPresenter2 to a lazy wrapper,
 * so the second interface is only queried when it is first looked up. GetInterface forwards to the
 * native object every query it does not leave to the runtime.
 */
#pragma warning disable 0169 
#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0114
#pragma warning disable 649
#pragma warning disable 168
#pragma warning disable 1573
#pragma warning disable 414
#pragma warning disable 8632
#pragma warning disable 8613 

namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute(@"Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FlyoutPresenter: global::Windows.UI.Xaml.Controls.ContentControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of FlyoutPresenter.
        /// </summary>
        public FlyoutPresenter() : base(global::WinRT.DerivedComposed.Instance)
        {
            // False for new FlyoutPresenter() and true for any subclass instance.
            bool __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.FlyoutPresenter);
            // Passing this only for subclasses makes the managed object the outer object in that
            // case alone.
            var __this = __baseInterface ? this : null;
            // The factory returns both the new object and a separate inner interface pointer
            // through the out parameter.
            var __retval = _IFlyoutPresenterFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Must run before the lambdas below are invoked, because they read _inner.
                global::WinRT.ComWrappersHelper.Init(__baseInterface, this, __retval, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<IFlyoutPresenter>(() =>
                {
                    return (IFlyoutPresenter)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFlyoutPresenter), _inner);
                });
                // Each wrapper in this dictionary is built on its first lookup. It uses _inner, or
                // NativeObject when _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFlyoutPresenter2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFlyoutPresenter2>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IFlyoutPresenter2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlyoutPresenter2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
                }) };
            }
            finally
            {
                // Drops the factory's inner reference even when Init fails.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal FlyoutPresenter(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner becomes objRef cast to the default interface's IID, not objRef itself.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFlyoutPresenter))));
            _defaultLazy = new global::System.Lazy<IFlyoutPresenter>(() =>
            {
                return (IFlyoutPresenter)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFlyoutPresenter), _inner);
            });
            // Same IFlyoutPresenter2 entry as the public constructor, so all three paths expose
            // the same extra interface.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFlyoutPresenter2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFlyoutPresenter2>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFlyoutPresenter2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlyoutPresenter2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }) };
        }
        /// <summary>
        /// Subclass path: nothing here calls the factory, and _inner stays unassigned.
        /// </summary>
        protected FlyoutPresenter(global::WinRT.DerivedComposed derived) : base(derived)
        {
            _defaultLazy = new global::System.Lazy<IFlyoutPresenter>(() =>
            {
                // With no _inner on this path, the default interface is built as an IInspectable
                // over NativeObject.
                return (IFlyoutPresenter)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFlyoutPresenter2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFlyoutPresenter2>(() =>
            {
                // The ?? fallback matters on this path, since _inner is null here and NativeObject
                // supplies the object.
                return (global::Windows.UI.Xaml.Controls.IFlyoutPresenter2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFlyoutPresenter2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }) };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces return NotHandled so the runtime resolves
            // them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A success HRESULT from TryAs means the native object implements iid.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer returned to the caller carries its own reference, while objRef
                    // is disposed on leaving the using block.
                    ppv = objRef.GetRef();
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
