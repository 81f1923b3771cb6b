/*
 * Projects the native VariableSizedWrapGrid as a sealed XAML Panel. The only constructor shown is
 * internal and adopts a native object that already exists, so this type has no activation or
 * aggregation path here. It sets up the default-interface wrapper over _inner and leaves the
 * extra-interface table empty. Interface queries that are not left to the runtime are answered by
 * the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class VariableSizedWrapGrid :
        global::Windows.UI.Xaml.Controls.Panel,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Queries the given reference for IVariableSizedWrapGrid and keeps the result in _inner.
        /// </summary>
        internal VariableSizedWrapGrid(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IVariableSizedWrapGrid))));
            // The default-interface wrapper is made on first access to the Lazy, at most once.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IVariableSizedWrapGrid>(() =>
            {
                return (Windows.UI.Xaml.Controls.IVariableSizedWrapGrid)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IVariableSizedWrapGrid), _inner);
            });
            // Empty, as no extra interfaces are registered for lazy lookup.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Declines overridable IIDs and IInspectable; otherwise returns the native object's
        /// interface pointer when it has one.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the interface is unsupported, and NotHandled is returned
            // with ppv still zero.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
#pragma warning restore 0108
#pragma warning restore 0114
