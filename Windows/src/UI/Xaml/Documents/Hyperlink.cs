/*
 * Wraps an existing native Hyperlink as a managed Span. The constructor binds the wrapper to the
 * native default interface and registers lazy views for IHyperlink2 through IHyperlink5, so each
 * later interface is queried only when code first uses it. GetInterface serves COM interface
 * queries on the wrapper by forwarding each IID the runtime does not claim to the native object.
 */
namespace Windows.UI.Xaml.Documents
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Hyperlink : global::Windows.UI.Xaml.Documents.Span, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Passing DerivedComposed.Instance stops Span and its bases from activating their own
        /// native object, so this constructor relies on objRef alone.
        /// </summary>
        internal Hyperlink(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Each lazy view below reads _inner when it is first built, not when it is registered.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Documents.IHyperlink))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Documents.IHyperlink>(() => (global::Windows.UI.Xaml.Documents.IHyperlink)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IHyperlink), _inner));
            // The dictionary has four entries, one per later Hyperlink interface. Nothing is
            // queried here: each Lazy runs its factory on first access, using _inner or, if that
            // is null, the object's NativeObject, and caches the result for later calls.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Documents.IHyperlink2), new global::System.Lazy<global::Windows.UI.Xaml.Documents.IHyperlink2>(() => (global::Windows.UI.Xaml.Documents.IHyperlink2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IHyperlink2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(global::Windows.UI.Xaml.Documents.IHyperlink3), new global::System.Lazy<global::Windows.UI.Xaml.Documents.IHyperlink3>(() => (global::Windows.UI.Xaml.Documents.IHyperlink3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IHyperlink3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(global::Windows.UI.Xaml.Documents.IHyperlink4), new global::System.Lazy<global::Windows.UI.Xaml.Documents.IHyperlink4>(() => (global::Windows.UI.Xaml.Documents.IHyperlink4)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IHyperlink4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(global::Windows.UI.Xaml.Documents.IHyperlink5), new global::System.Lazy<global::Windows.UI.Xaml.Documents.IHyperlink5>(() => (global::Windows.UI.Xaml.Documents.IHyperlink5)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IHyperlink5), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Returning NotHandled for these leaves them to the runtime rather than the native
            // Hyperlink.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv takes its own reference via GetRef, since the using block disposes
                    // objRef as the method returns.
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
