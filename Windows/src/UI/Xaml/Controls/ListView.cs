/*
 * Wraps the native ListView control, either by creating a new native instance or by adopting an
 * existing object reference. The public constructor first chains into ListViewBase's
 * DerivedComposed constructor, which builds no native object. It then creates the ListView
 * instance itself through _IListViewFactory. Both constructors set _inner and a lazy IListView
 * wrapper and leave _lazyInterfaces empty. GetInterface forwards unhandled QueryInterface requests
 * to the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.ProjectedRuntimeClass(nameof(_default))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public partial class ListView : global::Windows.UI.Xaml.Controls.ListViewBase, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListView"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListView
        /// </remarks>
        public ListView() : base(WinRT.DerivedComposed.Instance)
        {
            // A subclass of ListView makes this true, and the subclass object then becomes the
            // outer object the factory builds the native instance into; a plain new ListView()
            // passes null.
            bool hasInnerSet = GetType() != typeof(ListView);
            var comp = hasInnerSet ? this : null;

            var ptr = _IListViewFactory.Instance.CreateInstance(comp, out var inner);
            try
            {
                // The lazy default wrapper reads _inner only when first forced, and by then Init
                // has set it.
                WinRT.ComWrappersHelper.Init(hasInnerSet, this, ptr, inner, out _inner);
                _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListView)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListView), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // Released in finally, so the constructor's reference to inner is dropped even
                // when Init throws.
                System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListView"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListView
        /// </remarks>
        protected internal ListView(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native ListView by querying objRef for the IListView IID and
            // keeping the result as _inner.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IListView))));
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListView)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListView), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if ((IsOverridableInterface(iid)) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // When TryAs fails with a negative HRESULT, the native object lacks iid; NotHandled is
            // returned with ppv left at zero.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                ppv = objRef.GetRef();
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
