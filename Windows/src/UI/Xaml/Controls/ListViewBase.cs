/*
 * Wraps the native ListViewBase control and serves as the base that ListView's public constructor
 * chains into with DerivedComposed. The protected parameterless constructor creates a native
 * instance through _IListViewBaseFactory for subclasses. The object-reference constructor adopts
 * an existing native object, and the DerivedComposed constructor sets up wrappers without creating
 * anything. All three constructors fill _lazyInterfaces with the same six lazy entries:
 * IListViewBase2 through IListViewBase6, plus ISemanticZoomInformation, which the class also
 * declares in its base list. GetInterface forwards QueryInterface requests the runtime does not
 * handle itself to the native object.
 */
using WinRT;

namespace Windows.UI.Xaml.Controls
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.ProjectedRuntimeClass(nameof(_default))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public partial class ListViewBase : Windows.UI.Xaml.Controls.Primitives.Selector, global::Windows.UI.Xaml.Controls.ISemanticZoomInformation, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewBase"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListViewBase
        /// </remarks>
        protected ListViewBase() : base(DerivedComposed.Instance)
        {
            // When reached from a derived class's constructor, GetType() returns that derived
            // type, so the flag is true and the derived object is passed as comp; only a runtime
            // type of exactly ListViewBase gives false and null.
            bool hasInnerSet = GetType() != typeof(ListViewBase);
            var comp = hasInnerSet ? this : null;

            // CreateInstance returns the object pointer and hands back inner through the out
            // parameter; comp decides whether the new native object is built inside this one.
            var ptr = _IListViewBaseFactory.Instance.CreateInstance(comp, out var inner);
            try
            {
                // Init uses hasInnerSet, ptr and inner to set _inner before any wrapper is built;
                // the Lazy entries below only capture the field and read it later.
                ComWrappersHelper.Init(hasInnerSet, this, ptr, inner, out _inner);
                _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListViewBase)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    // Each entry maps an interface type to a Lazy, so the wrapper for that
                    // interface is made only on first request and reused after that. If _inner is
                    // null at that moment, the wrapper is built over NativeObject instead.
                    [typeof(global::Windows.UI.Xaml.Controls.IListViewBase2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase2>(() => (global::Windows.UI.Xaml.Controls.IListViewBase2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Controls.IListViewBase3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase3>(() => (global::Windows.UI.Xaml.Controls.IListViewBase3)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Controls.IListViewBase4)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase4>(() => (global::Windows.UI.Xaml.Controls.IListViewBase4)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase4), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Controls.IListViewBase5)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase5>(() => (global::Windows.UI.Xaml.Controls.IListViewBase5)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase5), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Controls.IListViewBase6)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase6>(() => (global::Windows.UI.Xaml.Controls.IListViewBase6)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase6), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.ISemanticZoomInformation>(() => (global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // The finally block drops this constructor's reference to inner whether Init and
                // the dictionary setup finish or throw.
                System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewBase"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListViewBase
        /// </remarks>
        protected internal ListViewBase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // For an existing native object, the reference is queried for the IListViewBase IID
            // taken from its helper type, and that result becomes _inner.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IListViewBase))));
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListViewBase)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // These are the same six entries as in the other constructors, so the interfaces
                // reachable through _lazyInterfaces do not depend on how the object was created.
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase2>(() => (global::Windows.UI.Xaml.Controls.IListViewBase2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase3>(() => (global::Windows.UI.Xaml.Controls.IListViewBase3)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase4)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase4>(() => (global::Windows.UI.Xaml.Controls.IListViewBase4)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase4), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase5)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase5>(() => (global::Windows.UI.Xaml.Controls.IListViewBase5)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase5), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase6)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase6>(() => (global::Windows.UI.Xaml.Controls.IListViewBase6)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase6), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.ISemanticZoomInformation>(() => (global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewBase"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <param name="_"> For controlling constructor overload resolution.</param>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListViewBase
        /// </remarks>
        protected ListViewBase(WinRT.DerivedComposed _ ) : base(_)
        {
            // This constructor assigns no _inner. When ListView() chains here, ListView's own body
            // then creates the native object. The default wrapper set here is built over
            // NativeObject as an IInspectable when it is first forced.
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListViewBase)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // The ?? fallback lets these entries work when this constructor never set _inner:
                // forcing any of them then wraps NativeObject.
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase2>(() => (global::Windows.UI.Xaml.Controls.IListViewBase2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase3>(() => (global::Windows.UI.Xaml.Controls.IListViewBase3)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase4)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase4>(() => (global::Windows.UI.Xaml.Controls.IListViewBase4)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase4), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase5)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase5>(() => (global::Windows.UI.Xaml.Controls.IListViewBase5)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase5), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.IListViewBase6)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListViewBase6>(() => (global::Windows.UI.Xaml.Controls.IListViewBase6)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListViewBase6), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.ISemanticZoomInformation>(() => (global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable, and any interface that IsOverridableInterface accepts, returns
            // NotHandled, leaving the runtime to use its own implementation.
            if ((IsOverridableInterface(iid)) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs reports failure with a negative HRESULT; the native object does not expose
            // iid, so the runtime is told NotHandled and ppv remains zero.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // The pointer is read from objRef inside the using block, and objRef is disposed
                // once ppv holds it.
                ppv = objRef.GetRef();
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
