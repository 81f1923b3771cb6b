/*
 * Projects FrameworkTemplate as a composable DependencyObject subtype whose markup content
 * property is Template. Its protected constructor activates the native object through the factory,
 * passing this as the outer object only for subclasses. GetInterface then forwards interface
 * queries that the runtime does not handle itself to that native object.
 */
#pragma warning disable 0108 // new keyword hiding

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Template")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FrameworkTemplate : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Follows the activation sequence: CreateInstance yields the inner pointer, Init binds it
        /// and sets _inner, and the finally block releases the local reference whether or not Init
        /// throws.
        /// </summary>
        protected FrameworkTemplate() : base(global::WinRT.DerivedComposed.Instance)
        {
            // The outer object is this only when a subclass is being constructed; otherwise null
            // is passed and no composition with a managed outer takes place.
            var __this = GetType() != typeof(FrameworkTemplate) ? this : null;
            var __baseInterface = _IFrameworkTemplateFactory.Instance.CreateInstance(__this, out var inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(FrameworkTemplate), this, __baseInterface, inner, out _inner);
                _defaultLazy = new global::System.Lazy<IFrameworkTemplate>(() => (IFrameworkTemplate)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameworkTemplate), _inner));
                // The lazy interface table is empty, so only the default interface has a cached
                // wrapper.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>{};
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Ids other than IInspectable and the overridable ones are answered by QueryInterface
            // on the native object, returning Handled with its pointer on success and NotHandled
            // otherwise.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
