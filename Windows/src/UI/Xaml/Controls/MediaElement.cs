/*
 * Wraps an existing native media element. The only constructor adopts a native reference; there is
 * no way here to create a new one. The constructor keeps the default interface in _inner, builds
 * its wrapper lazily and registers two later interfaces in a table. Each entry in that table is
 * built only when it is first requested. GetInterface forwards native interface queries to the
 * wrapped object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MediaElement : FrameworkElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.MediaElement"/> from a native pointer.
        /// </summary>
        /// <param name="objRef">The reference to the native object.</param>
        internal MediaElement(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the default interface's IID, so _inner is the reference used for
            // the default wrapper and the extra interfaces.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMediaElement))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaElement>(() => (global::Windows.UI.Xaml.Controls.IMediaElement)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaElement), _inner));
            // Keys are interface types and values are Lazy wrappers, so the IMediaElement2 and
            // IMediaElement3 views are built only on first use. Each view falls back to
            // NativeObject when _inner is null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Controls.IMediaElement2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaElement2>(() => (global::Windows.UI.Xaml.Controls.IMediaElement2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaElement2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.IMediaElement3), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaElement3>(() => (global::Windows.UI.Xaml.Controls.IMediaElement3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaElement3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Indicates whether a custom query for the specified interface returns an interface pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable interfaces return NotHandled with ppv at zero, so the
            // runtime handles them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports the IID. E_NOINTERFACE is
            // negative, so it falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef returns a pointer the caller owns, and disposing objRef afterwards
                    // releases only the temporary wrapper.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
