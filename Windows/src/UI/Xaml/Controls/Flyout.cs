/*
 * Wraps a native Flyout object so managed code can use it. The public constructor asks the native
 * factory for a new instance, and the object-reference constructor adopts an existing native
 * object instead. Both store the native default-interface reference in _inner, and the default
 * interface wrapper is built from it on first use. GetInterface answers interface queries by
 * forwarding them to that native object.
 */
#pragma warning disable 0169 
#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0114
#pragma warning disable 649
#pragma warning disable 168
#pragma warning disable 1573
#pragma warning disable 414
#pragma warning disable 8632
#pragma warning disable 8613 

namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute(@"Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name="Content")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Flyout: global::Windows.UI.Xaml.Controls.Primitives.FlyoutBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of Flyout.
        /// </summary>
        public Flyout() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only when a subclass is being built. For example, new Flyout() gives false,
            // while new MyFlyout() for a class deriving from Flyout gives true.
            bool __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.Flyout);
            // Only a subclass is handed to the factory as the outer object. A plain Flyout passes
            // null.
            var __this = __baseInterface ? this : null;
            var __retval = _IFlyoutFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Init uses the subclass flag, the returned object and the inner interface to fill
                // _inner, which the lazy wrappers below depend on.
                global::WinRT.ComWrappersHelper.Init(__baseInterface, this, __retval, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<IFlyout>(() =>
                {
                    return (IFlyout)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFlyout), _inner);
                });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs whether or not Init throws, releasing the reference the factory returned
                // through __innerInterface.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal Flyout(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of the default interface, so _inner refers to that
            // interface rather than to whatever objRef pointed at.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFlyout))));
            _defaultLazy = new global::System.Lazy<IFlyout>(() =>
            {
                return (IFlyout)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFlyout), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so that each NotHandled path hands back a null pointer.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the runtime's default handling
            // instead of being sent to the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports iid.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own reference, and the using block then disposes
                    // the temporary objRef.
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
