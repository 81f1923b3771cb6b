/*
 * Wraps a native parallax view whose content property is Child. The view is either created through
 * its activation factory or adopted from an existing native reference. Both constructors set
 * _inner, a lazy default IParallaxView wrapper, and an empty _lazyInterfaces table. GetInterface
 * routes COM queries to the native object, except the ones the runtime handles.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name="Child")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class ParallaxView : global::Windows.UI.Xaml.FrameworkElement,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ParallaxView() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A managed subclass counts as derived and is passed to the factory as the outer
            // object. A plain ParallaxView passes null.
            bool isDerived = GetType() != typeof(ParallaxView);
            object __this = isDerived ? this : null;
            // Produces the native object plus an inner interface pointer that this constructor
            // must release.
            var __retval = _IParallaxViewFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Init assigns _inner, which the default lazy wrapper reads on first use.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, __retval, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IParallaxView>(() => (global::Windows.UI.Xaml.Controls.IParallaxView)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IParallaxView), _inner));

                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>();
            }
            finally
            {
                // Release is skipped when the factory left the pointer at zero, so Marshal.Release
                // is only called on a real pointer.
                if (__innerInterface != global::System.IntPtr.Zero)
                {
                    global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
                }
            }
        }

        protected internal ParallaxView(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native object by querying it for the IParallaxView IID, which is
            // taken from the interface's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IParallaxView))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IParallaxView>(() => (global::Windows.UI.Xaml.Controls.IParallaxView)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IParallaxView), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>();
        }

        /// <summary>
        /// IInspectable and overridable IDs get NotHandled for the runtime. Other IDs are queried
        /// on the native object, whose pointer is returned with Handled when found.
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
