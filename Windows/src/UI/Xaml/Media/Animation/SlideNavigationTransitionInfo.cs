/*
 * Creates SlideNavigationTransitionInfo wrappers over existing native references and routes COM
 * interface queries to them. The constructor fixes the default interface in _inner and registers
 * lazy wrappers for the default and second interfaces, so nothing beyond _inner is built until
 * first use. GetInterface sends each query that is not IInspectable or overridable to
 * NativeObject.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x00010000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SlideNavigationTransitionInfo : global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds the wrapper around an existing objRef. The base constructor gets
        /// DerivedComposed.Instance instead of a reference of its own.
        /// </summary>
        internal SlideNavigationTransitionInfo(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // objRef is queried with the IID of the helper type for
            // ISlideNavigationTransitionInfo, and the resulting reference becomes _inner.
            this._inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo))));
            // The default-interface object is created on first access to _defaultLazy.Value, not
            // here.
            this._defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo>(() => (global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo), _inner));
            // Maps each secondary interface type to a Lazy. ISlideNavigationTransitionInfo2 is the
            // only one here, and its lambda reads _inner when it runs, falling back to
            // NativeObject if _inner is null.
            this._lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2), new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2>(() => (global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ISlideNavigationTransitionInfo2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Hands back a native pointer with Handled on a successful lookup; otherwise returns
        /// NotHandled and leaves ppv zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // IInspectable and overridable iids are resolved by the runtime, not forwarded.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success is any HRESULT of zero or more, and only then is objRef valid.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv is set while objRef is still alive, before the using block disposes it.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
