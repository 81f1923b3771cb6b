/*
 * Wraps a native XAML panel whose content property is Children. Managed subclasses can create new
 * native panels through the factory, existing native panels can be adopted, and deeper subclasses
 * can chain through DerivedComposed. Each constructor prepares a lazy default IPanel wrapper and a
 * lazy IPanel2 entry in _lazyInterfaces. GetInterface forwards COM queries to the native object,
 * apart from those the runtime answers.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name="Children")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Panel : global::Windows.UI.Xaml.FrameworkElement,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// This constructor is protected, so it runs from subclass constructors or from Panel's own
        /// code. When a subclass is being built, isDerived is true and this becomes the outer
        /// object given to the factory; otherwise the factory receives null.
        /// </summary>
        protected Panel() : base(global::WinRT.DerivedComposed.Instance)
        {
            bool isDerived = GetType() != typeof(Panel);
            object __this = isDerived ? this : null;
            // Returns the new native panel and an inner interface pointer owned by this
            // constructor.
            var __retval = _IPanelFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Sets _inner, which both lazy wrappers capture for first use.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, __retval, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IPanel>(() => (global::Windows.UI.Xaml.Controls.IPanel)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPanel), _inner));

                // The IPanel2 wrapper is built only when first requested. It falls back to
                // NativeObject when _inner is null, as happens under the DerivedComposed
                // constructor.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>
                { 
                    { typeof(IPanel2) , new global::System.Lazy<IPanel2>(() => (global::Windows.UI.Xaml.Controls.IPanel2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPanel2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                };
            }
            finally
            {
                // Releases the factory's inner pointer whether or not initialization succeeded.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal Panel(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native panel by querying objRef for the IPanel IID, which is
            // taken from the interface's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IPanel))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IPanel>(() => (global::Windows.UI.Xaml.Controls.IPanel)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPanel), _inner));

            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>()
            { 
                { typeof(IPanel2) , new global::System.Lazy<IPanel2>(() => (global::Windows.UI.Xaml.Controls.IPanel2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPanel2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Used when a subclass passes DerivedComposed up the chain. _inner is not assigned here,
        /// so the default interface wraps NativeObject as an IInspectable and is cast to IPanel on
        /// first use.
        /// </summary>
        protected Panel(global::WinRT.DerivedComposed derived) : base(derived)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IPanel>(() => (global::Windows.UI.Xaml.Controls.IPanel)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));

            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>
            { 
                { typeof(IPanel2) , new global::System.Lazy<IPanel2>(() => (global::Windows.UI.Xaml.Controls.IPanel2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPanel2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Lets the runtime answer IInspectable and overridable IDs. Forwards any other iid to the
        /// native object and returns its pointer when supported, leaving ppv zero otherwise.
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
