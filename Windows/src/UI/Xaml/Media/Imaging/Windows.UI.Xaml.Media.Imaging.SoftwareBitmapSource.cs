/*
 * Wraps a native software-bitmap source that already exists and answers COM interface queries
 * against the managed wrapper. The internal constructor narrows the given reference to the default
 * interface and registers a lazy wrapper for System.IDisposable alongside the default one, each
 * built only on first read. The query handler reaches the same native object for any ID it does
 * not leave to the runtime.
 */
namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SoftwareBitmapSource : global::Windows.UI.Xaml.Media.ImageSource, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The DerivedComposed marker is passed to the base rather than creating a native object,
        /// because one is already supplied in objRef.
        /// </summary>
        internal SoftwareBitmapSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // As narrows objRef to the interface ID computed from the default interface's helper
            // type, and the result becomes the reference every later lookup uses.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Imaging.ISoftwareBitmapSource).GetHelperType()));
            // Nothing is wrapped until Value is first read, and the lambda then reads _inner as it
            // stands at that moment.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.ISoftwareBitmapSource>(() => (global::Windows.UI.Xaml.Media.Imaging.ISoftwareBitmapSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.ISoftwareBitmapSource), _inner));
            // The entry keyed by System.IDisposable holds a Lazy of that same type, so lookups by
            // that type must cast the value back to it; NativeObject is used only when _inner is
            // null at first read.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(global::System.IDisposable), new global::System.Lazy<global::System.IDisposable>(() => (global::System.IDisposable)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv) {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the ID is unsupported, and ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is copied out before the using block disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
