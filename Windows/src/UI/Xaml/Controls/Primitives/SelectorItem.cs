/*
 * Connects a managed selector item to a native Windows Runtime object in one of two ways. The
 * parameterless constructor creates a new native instance through the factory, and aggregates it
 * when a subclass is being constructed. The object-reference constructor wraps an existing
 * instance. Both paths set _inner and a lazy default-interface wrapper, and GetInterface forwards
 * COM queries to the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SelectorItem : global::Windows.UI.Xaml.Controls.ContentControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected SelectorItem() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass makes GetType() differ from SelectorItem, so this is passed to the
            // factory as the outer object; when GetType() is exactly SelectorItem, null is passed
            // and no aggregation takes place.
            bool __isAggregation = GetType() != typeof(SelectorItem);
            object __this = __isAggregation ? this : null;
            // Besides the instance, CreateInstance hands back __innerInterface, a reference that
            // the finally block must release.
            nint __instance = _ISelectorItemFactory.Instance.CreateInstance(__this, out nint __innerInterface);

            try
            {
                // Init assigns _inner from both pointers according to the aggregation flag; the
                // lazy wrapper on the next line reads _inner later.
                global::WinRT.ComWrappersHelper.Init(__isAggregation, this, __instance, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.ISelectorItem>(() => (Windows.UI.Xaml.Controls.Primitives.ISelectorItem)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(ISelectorItem), _inner));
                // No secondary interfaces are registered for SelectorItem.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() {  };
            }
            finally
            {
                // Releases the factory's out reference whether Init succeeds or throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal SelectorItem(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Wraps an existing native object by querying objRef for the IID of ISelectorItem's
            // helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ISelectorItem))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.ISelectorItem>(() => (Windows.UI.Xaml.Controls.Primitives.ISelectorItem)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(ISelectorItem), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() {  };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are declined so the runtime answers them
            // itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // A negative HRESULT from TryAs means iid is unsupported, and ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // GetRef gives the caller its own pointer before the using block disposes the
                // temporary objRef.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
