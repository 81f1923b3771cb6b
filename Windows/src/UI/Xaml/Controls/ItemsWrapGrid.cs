/*
 * Wraps an existing native ItemsWrapGrid object for .NET callers. The internal constructor takes
 * an object reference and queries it for the default interface. It then sets up wrappers for that
 * interface and for IItemsWrapGrid2, each built only when first used. The class is sealed and has
 * only this internal constructor, so code outside the assembly cannot create one with new.
 * GetInterface answers the runtime's QueryInterface calls by forwarding them to the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.ProjectedRuntimeClass(nameof(_default))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ItemsWrapGrid : global::Windows.UI.Xaml.Controls.Panel, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ItemsWrapGrid"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ItemsWrapGrid
        /// </remarks>
        internal ItemsWrapGrid(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // objRef.As asks the native object for the IID that GuidGenerator derives from
            // IItemsWrapGrid's helper type; the result becomes _inner, which the default wrapper
            // below reads.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IItemsWrapGrid))));
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IItemsWrapGrid)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IItemsWrapGrid), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // Each entry is a Lazy, so the IItemsWrapGrid2 wrapper is built only on first
                // request; if _inner is null at that time, the ?? fallback uses NativeObject.
                [typeof(global::Windows.UI.Xaml.Controls.IItemsWrapGrid2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IItemsWrapGrid2>(() => (global::Windows.UI.Xaml.Controls.IItemsWrapGrid2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IItemsWrapGrid2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so that every NotHandled return leaves it at zero.
            ppv = default;

            // IInspectable, and any interface that IsOverridableInterface accepts, returns
            // NotHandled so the runtime applies its own default handling instead of forwarding.
            if ((IsOverridableInterface(iid)) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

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
