/*
 * Builds a RepositionThemeTransition wrapper around an existing native reference and answers COM
 * interface queries on it. The constructor fixes the default interface reference in _inner and
 * sets up lazy wrappers for the default and second interfaces, so each is built only when first
 * used. GetInterface relies on NativeObject to forward any query that is not IInspectable or
 * overridable.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x00010000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class RepositionThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native reference instead of creating a new object. The base
        /// constructor receives DerivedComposed.Instance rather than a fresh reference.
        /// </summary>
        internal RepositionThemeTransition(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of the helper type behind IRepositionThemeTransition, and
            // the result is stored as _inner.
            this._inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition))));
            // The lambda runs on first access to _defaultLazy.Value, so the default-interface
            // wrapper is not built during construction.
            this._defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition>(() => (global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition), _inner));
            // Each entry maps an interface type to a Lazy for it. Here the only entry is
            // IRepositionThemeTransition2, whose lambda reads _inner when it runs and uses
            // NativeObject only if _inner is null.
            this._lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2), new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2>(() => (global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IRepositionThemeTransition2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Returns Handled with a native pointer when the lookup succeeds, and NotHandled with a
        /// zero ppv otherwise.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // IInspectable and overridable iids are never forwarded to the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means objRef now refers to iid.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv is read before the using block disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
