namespace Windows.UI.Xaml.Controls.Primitives
{
    #if false || false || NET5_0 || NETCOREAPP5_0 || NET5_0_OR_GREATER || WINDOWS
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ListViewItemPresenter : global::Windows.UI.Xaml.Controls.ContentPresenter, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ListViewItemPresenter() : base(global::WinRT.DerivedComposed.Instance)
        {
            var isDerivedComponent = GetType() != typeof(global::Windows.UI.Xaml.Controls.Primitives.ListViewItemPresenter);
            object baseInspectable = isDerivedComponent ? this : null;
            var __retval = _IListViewItemPresenterFactory.Instance.CreateInstance(baseInspectable, out var composedInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerivedComponent, this, __retval, composedInspectable, out _inner);
                _defaultLazy = new global::System.Lazy<IListViewItemPresenter>(() => (IListViewItemPresenter)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IListViewItemPresenter), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){{ typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2>(() => (global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3>(() => (global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }};
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(composedInspectable);
            }
        }

        protected internal ListViewItemPresenter(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter))));
            _defaultLazy = new global::System.Lazy<IListViewItemPresenter>(() => (IListViewItemPresenter)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IListViewItemPresenter), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){{ typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2>(() => (global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3>(() => (global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }};
        }

        protected ListViewItemPresenter(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed) {
            _defaultLazy = new global::System.Lazy<IListViewItemPresenter>(() => (IListViewItemPresenter)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){{ typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2>(() => (global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3>(() => (global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IListViewItemPresenter3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }};
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    #endif
}
