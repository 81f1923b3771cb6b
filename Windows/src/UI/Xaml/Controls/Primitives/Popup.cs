/*
 * Wraps an existing native Windows Runtime popup object for managed code. The internal constructor
 * narrows the incoming object reference to the popup's default interface. It also registers lazily
 * built wrappers for that interface and for IPopup2 and IPopup3. GetInterface answers COM
 * interface queries by forwarding any it does not leave to the runtime to the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name="Child")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Popup : global::Windows.UI.Xaml.FrameworkElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal Popup(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the IID taken from IPopup's helper type, so _inner holds the
            // default interface whatever interface objRef arrived as.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IPopup))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPopup>(() => (Windows.UI.Xaml.Controls.Primitives.IPopup)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPopup), _inner));
            // Each Lazy builds its wrapper only on the first cast to IPopup2 or IPopup3; the
            // lambdas fall back to NativeObject when _inner is null at that time.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(Windows.UI.Xaml.Controls.Primitives.IPopup2), new global::System.Lazy<Windows.UI.Xaml.Controls.Primitives.IPopup2>(() => (Windows.UI.Xaml.Controls.Primitives.IPopup2)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPopup2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, { typeof(Windows.UI.Xaml.Controls.Primitives.IPopup3), new global::System.Lazy<Windows.UI.Xaml.Controls.Primitives.IPopup3>(() => (Windows.UI.Xaml.Controls.Primitives.IPopup3)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPopup3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) } };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are declined here so the runtime's own
            // handling answers them instead of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // A negative HRESULT from TryAs means the native object rejected iid; ppv stays zero
            // and the query is declined.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // GetRef gives the caller its own pointer, and the using block then disposes only
                // the temporary objRef.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
