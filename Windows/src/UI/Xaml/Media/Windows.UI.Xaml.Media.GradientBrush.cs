/*
 * Builds a brush whose native object comes from a factory, composing it with a managed subclass
 * when there is one, and answers COM interface queries by forwarding them to that native object.
 * Unlike the sealed wrappers here, this class is open for derivation, so its protected constructor
 * decides whether to pass itself as the outer object.
 */
#pragma warning disable 0105
#nullable enable

namespace Windows.UI.Xaml.Media
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "GradientStops")]
    public partial class GradientBrush : global::Windows.UI.Xaml.Media.Brush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected GradientBrush() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for subclasses: for a type MyBrush : GradientBrush, GetType() returns
            // MyBrush, so this is passed as the outer object to compose with; otherwise null is
            // passed.
            bool hasInnerNonDelegatingInspectable = this.GetType() != typeof(global::Windows.UI.Xaml.Media.GradientBrush);
            var baseInspectable = hasInnerNonDelegatingInspectable ? this : default;
            var _baseInterface = _IGradientBrushFactory.Instance.CreateInstance(baseInspectable, out var ___innerInterface);
try
            {
                // Init stores the composed native reference in _inner; it runs inside try so the
                // inner pointer is released even if Init throws.
                global::WinRT.ComWrappersHelper.Init(hasInnerNonDelegatingInspectable, this, _baseInterface, ___innerInterface, out this._inner);

// The IGradientBrush view over _inner is created only on first use, not during construction.
_defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IGradientBrush>(() =>
{
    return (global::Windows.UI.Xaml.Media.IGradientBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGradientBrush), _inner);
});
_lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
{
};
            }
            finally
            {
                // Releases the reference CreateInstance returned through ___innerInterface on
                // every exit path, whether Init succeeded or threw.
                global::System.Runtime.InteropServices.Marshal.Release(___innerInterface);
            } 
        }


        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // Overridable IIDs and IInspectable are left to the runtime's default lookup, with ppv
            // still zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
