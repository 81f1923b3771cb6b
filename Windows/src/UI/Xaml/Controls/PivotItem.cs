/*
 * Creates or adopts a native PivotItem content control and forwards COM interface queries to it.
 * The public constructor asks the native factory for a new object and aggregates it with the
 * managed instance when a subclass is being constructed. The objRef constructor takes over an
 * existing reference. In both cases _inner holds the native reference, and _defaultLazy builds the
 * default-interface wrapper only when first needed.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class PivotItem : ContentControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public PivotItem() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For PivotItem itself, GetType() matches and null is passed, giving a standalone
            // native object. Any subclass makes this true and supplies this as the outer object.
            bool isAggregation = this.GetType() != typeof(PivotItem);
            object baseInspectable = isAggregation ? this : null;
            global::System.IntPtr composed, inner;
            composed = PivotItem._IPivotItemFactory.Instance.CreateInstance(baseInspectable, out inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new(() => (IPivotItem)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivotItem), _inner));
                _lazyInterfaces = new();
            }
            finally
            {
                // Runs whether or not Init succeeds, so the reference CreateInstance returned
                // through inner is given back on both paths.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        protected internal PivotItem(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IPivotItem))));
            _defaultLazy = new(() => (IPivotItem)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivotItem), _inner));
            _lazyInterfaces = new();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // Queries the native object for iid. Success (an HRESULT of zero or more) hands the
            // GetRef pointer to ppv and disposes objRef; failure ends in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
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
