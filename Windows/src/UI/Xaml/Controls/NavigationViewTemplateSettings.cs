/*
 * Wraps a native NavigationView template-settings object. The wrapper either creates a new native
 * object through its activation factory or adopts an existing native reference. Both constructors
 * leave the same state: _inner holds the native reference, _defaultLazy builds the main interface
 * wrapper on first use, and _lazyInterfaces starts empty. GetInterface then sends COM queries to
 * that native object, except IInspectable and overridable interfaces, which the runtime answers.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class NavigationViewTemplateSettings : global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public NavigationViewTemplateSettings() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True when the object being built is a managed subclass. Only then is this passed to
            // the factory as the outer object; a plain NavigationViewTemplateSettings passes null.
            bool isDerived = GetType() != typeof(NavigationViewTemplateSettings);
            object __this = isDerived ? this : null;
            // Besides the new object, the factory returns an inner interface pointer. This
            // constructor owns that pointer and releases it in the finally block.
            var __retval = _INavigationViewTemplateSettingsFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Init uses isDerived to connect the native object to this wrapper and assigns
                // _inner, which the lazy wrapper below captures.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, __retval, __innerInterface, out _inner);
                // The interface wrapper is not built until first use. Lazy's default thread-safe
                // mode then builds it at most once.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.INavigationViewTemplateSettings>(() => (global::Windows.UI.Xaml.Controls.INavigationViewTemplateSettings)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.INavigationViewTemplateSettings), _inner));

                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>();
            }
            finally
            {
                // Runs even when Init or the lines after it throw, so the reference held in
                // __innerInterface is not leaked on either path.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal NavigationViewTemplateSettings(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native object instead of creating one. As queries objRef for the
            // IID of INavigationViewTemplateSettings, which is taken from the interface's helper
            // type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.INavigationViewTemplateSettings))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.INavigationViewTemplateSettings>(() => (global::Windows.UI.Xaml.Controls.INavigationViewTemplateSettings)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.INavigationViewTemplateSettings), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>();
        }

        /// <summary>
        /// Native queries for IInspectable or overridable interfaces get NotHandled so the runtime
        /// answers them. Any other iid is asked of the native object and returned through ppv if
        /// supported. ppv stays zero otherwise.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if(IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
