/*
 * Projects the native HyperlinkButton into .NET, as a ButtonBase subclass. The public constructor
 * asks the native factory for a new instance, passing this object as outer when a subclass is
 * built, and the objRef constructor wraps an existing reference. Both constructors assign _inner
 * and a lazy wrapper for the default interface. The extra-interface dictionary is left empty, and
 * GetInterface forwards COM queries to the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class HyperlinkButton : global::Windows.UI.Xaml.Controls.Primitives.ButtonBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public HyperlinkButton() : base(global::WinRT.DerivedComposed.Instance)
        {
            // The exact-type comparison routes every subclass through aggregation, and a plain
            // HyperlinkButton sends null.
            bool __isAggregation = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.HyperlinkButton);
            object __baseInterface = __isAggregation ? this : null;
            var __ret = global::Windows.UI.Xaml.Controls.HyperlinkButton._IHyperlinkButtonFactory.Instance.CreateInstance(__baseInterface, out var __innerInterface);
            try
            {
                // Init assigns _inner, which the default lazy reads on its first access.
                global::WinRT.ComWrappersHelper.Init(__isAggregation, this, __ret, __innerInterface, out _inner);

                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IHyperlinkButton>(() =>
                {
                    // The wrapper is built only on first use and binds to _inner, which is set by
                    // then.
                    return (global::Windows.UI.Xaml.Controls.IHyperlinkButton)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IHyperlinkButton), _inner));
                });
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
            }
            finally
            {
                // The factory's out pointer is released here on both normal and exceptional exit.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal HyperlinkButton(global::WinRT.IObjectReference objRef)  : base(global::WinRT.DerivedComposed.Instance)
        {
            // Instead of creating an instance, this constructor queries objRef for
            // IHyperlinkButton's IID and stores the result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IHyperlinkButton))));

            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IHyperlinkButton>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IHyperlinkButton)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IHyperlinkButton), _inner));
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Queries for IInspectable or an overridable IID skip the native object entirely.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // The native object is asked for iid, and a non-negative HRESULT means it is
            // supported.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv carries a new reference that the caller owns, and the using block
                    // releases objRef itself.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
