/*
 * Wraps a native menu bar as a XAML control whose content property is Items, so child elements
 * written inside it in markup go into Items. The public constructor has the native factory build a
 * new object, with a managed subclass as the outer object when there is one. The object-reference
 * constructor adopts an existing native object. Both constructors keep the native reference in
 * _inner, create the default-interface wrapper lazily and start with no extra interfaces.
 * GetInterface forwards native interface queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name = "Items")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class MenuBar : Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of <see cref="global::Windows.UI.Xaml.Controls.MenuBar"/>.
        /// </summary>
        public MenuBar() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only when a subclass of MenuBar is being built, because GetType() returns the
            // most derived type.
            bool isAggregation = GetType() != typeof(MenuBar);
            object baseInspectable = isAggregation ? this : null;
            // With a null outer the factory builds a standalone menu bar. The inner out parameter
            // returns a raw pointer that this constructor must release.
            nint composed = _IMenuBarFactory.Instance.CreateInstance(baseInspectable, out nint inner);
            try
            {
                // Connects this instance to the composed native object and sets _inner, which the
                // lazy wrapper below reads on first use.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMenuBar>(() => (global::Windows.UI.Xaml.Controls.IMenuBar)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuBar), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The finally block releases the raw inner pointer whether or not Init and the
                // field setup succeed.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.MenuBar"/> from a native pointer.
        /// </summary>
        /// <param name="objRef">The reference to the native object.</param>
        protected internal MenuBar(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the default interface's IID, taken from its helper type, so
            // _inner holds that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMenuBar))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMenuBar>(() => (global::Windows.UI.Xaml.Controls.IMenuBar)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMenuBar), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Indicates whether a custom query for the specified interface returns an interface pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These IIDs return NotHandled with ppv at zero, which lets the runtime answer them
            // itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means success. E_NOINTERFACE, being negative, falls through
            // to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller its own pointer, and the using block disposes the
                    // temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
