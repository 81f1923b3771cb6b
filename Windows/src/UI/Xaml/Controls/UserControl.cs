/*
 * Projects the native UserControl runtime class as a XAML Control whose XAML content maps to its
 * Content property. One constructor activates a new native instance, aggregating it when a managed
 * subclass is being built. The other adopts an existing native reference. Both leave _inner, a
 * lazily created default-interface wrapper, and an empty extra-interface table in place for the
 * rest of the class. Interface queries on the managed object are passed through to the native one.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Content")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class UserControl :
        global::Windows.UI.Xaml.Controls.Control,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Activation path used by new UserControl() and by constructors of derived classes.
        /// </summary>
        public UserControl() : base(WinRT.DerivedComposed.Instance)
        {
            // Example: a class MyControl deriving from UserControl makes this true; new
            // UserControl() makes it false.
            bool isAggregation = this.GetType() != typeof(UserControl);
            var _baseInspectable = isAggregation ? this : default;
            // Outer is this only when aggregating, so a subclass becomes the controlling object of
            // the native instance; inner returns the inner reference the caller must release.
            var _baseIntPtr = UserControl._IUserControlFactory.Instance.CreateInstance(_baseInspectable, out var inner);
            try
            {
                // Must precede the Lazy below being evaluated, since its factory reads _inner.
                WinRT.ComWrappersHelper.Init(isAggregation, this, _baseIntPtr, inner, out _inner);
                // Built lazily, so no wrapper object is created until the default interface is
                // first needed.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IUserControl>(() =>
                {
                    return (Windows.UI.Xaml.Controls.IUserControl)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IUserControl), _inner);
                });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even if Init throws, so the reference returned through inner is always
                // released here.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Wraps an existing native object by querying it for the IUserControl interface; no
        /// factory call is made.
        /// </summary>
        protected internal UserControl(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IUserControl))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IUserControl>(() =>
            {
                return (Windows.UI.Xaml.Controls.IUserControl)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IUserControl), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Interfaces that are overridable or IInspectable are left to the runtime; every other IID
        /// is forwarded to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any HRESULT of zero or more.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
#pragma warning restore 0108
#pragma warning restore 0114
