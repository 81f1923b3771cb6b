/*
 * Lets managed code both wrap native inline text elements and derive new ones from Inline. The
 * protected parameterless constructor activates a fresh native object through the factory,
 * composing it with the managed instance when the runtime type is a subclass. The objRef
 * constructor instead adopts a native object that already exists. GetInterface then forwards COM
 * interface queries the runtime does not handle to the native object.
 */
namespace Windows.UI.Xaml.Documents
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Inline : global::Windows.UI.Xaml.Documents.TextElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected Inline() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: constructing a class Highlight : Inline makes GetType() return Highlight,
            // so this is passed as the outer object; only when GetType() is Inline itself is null
            // passed.
            var __baseInterface = GetType() != typeof(global::Windows.UI.Xaml.Documents.Inline) ? this : null;

            // CreateInstance returns the new object's pointer and, through __innerIntPtr, a second
            // pointer; the try block starts right after so the finally releases that second
            // pointer.
            var __intPtr = global::Windows.UI.Xaml.Documents.Inline._IInlineFactory.Instance.CreateInstance(__baseInterface, out var __innerIntPtr);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.Documents.Inline), this, __intPtr, __innerIntPtr, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Documents.IInline>(() => (global::Windows.UI.Xaml.Documents.IInline)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IInline), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Release runs on both the normal and exception paths, balancing the reference
                // CreateInstance handed out through __innerIntPtr.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIntPtr);
            }
        }

        protected internal Inline(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Documents.IInline))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Documents.IInline>(() => (global::Windows.UI.Xaml.Documents.IInline)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IInline), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A zero or positive HRESULT means the native object accepted iid.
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
