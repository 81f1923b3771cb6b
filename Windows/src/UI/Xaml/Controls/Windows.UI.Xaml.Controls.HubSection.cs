/*
 * Projects the native HubSection control into .NET. The public constructor creates a new native
 * instance, composing over it when a subclass is built, and the objRef constructor wraps an
 * existing reference. Both constructors assign _inner and a lazy view of the default interface.
 * _lazyInterfaces is built empty, so no other interface is prepared. GetInterface forwards COM
 * queries to the native object for any IID other than IInspectable or an overridable one.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "ContentTemplate")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class HubSection : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public HubSection() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Only an exact HubSection counts as non-aggregated; any subclass passes itself to the
            // factory as the outer object.
            bool __isAggregation = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.HubSection);
            object __baseInterface = __isAggregation ? this : null;
            var __ret = global::Windows.UI.Xaml.Controls.HubSection._IHubSectionFactory.Instance.CreateInstance(__baseInterface, out var __innerInterface);
            try
            {
                // Init has to run before either lazy is read, because both lambdas dereference
                // _inner.
                global::WinRT.ComWrappersHelper.Init(__isAggregation, this, __ret, __innerInterface, out _inner);

                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IHubSection>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IHubSection)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IHubSection), _inner));
                });
                // The dictionary is empty, so lookups here find no extra interfaces.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
            }
            finally
            {
                // In the finally block the factory's out pointer is released whether or not Init
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal HubSection(global::WinRT.IObjectReference objRef)  : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef is queried for the IID derived from IHubSection's helper type, and that typed
            // reference becomes _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IHubSection))));

            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IHubSection>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IHubSection)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IHubSection), _inner));
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable IIDs are handed back to the runtime's default handling
            // unanswered.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // TryAs succeeds with a non-negative HRESULT only when the native object implements
            // iid.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives an added reference in ppv; disposing objRef releases
                    // just the local wrapper.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // On failure the method reports NotHandled, and ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
