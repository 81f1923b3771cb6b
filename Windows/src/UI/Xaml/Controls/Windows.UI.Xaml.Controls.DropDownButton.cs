/*
 * Projects a native drop-down button into .NET. The public constructor asks a factory for a new
 * native object, composing it with this instance when a subclass is being built. The protected
 * constructor instead wraps a reference that already exists. Both set _inner and a lazy
 * default-interface view, and register no extra interfaces. GetInterface then serves interface
 * queries from the native object.
 */
#pragma warning disable 0109

#pragma warning disable 1591

namespace Windows.UI.Xaml.Controls
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public partial class DropDownButton : global::Windows.UI.Xaml.Controls.Button, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native drop-down button through the factory. The base receives
        /// DerivedComposed.Instance, so the base class does not create its own native object.
        /// </summary>
        public DropDownButton() : base(global::WinRT.DerivedComposed.Instance)
        {
            // doCreate is false for a plain new DropDownButton() and true for any subclass. Only
            // in the subclass case is this passed to the factory as the outer object.
            var doCreate = GetType() != typeof(global::Windows.UI.Xaml.Controls.DropDownButton);
            // The factory returns the default-interface pointer and, through inner, a second
            // pointer that is released in the finally block.
            global::System.IntPtr ptr = _IDropDownButtonFactory.Instance.CreateInstance(doCreate ? this : null, out var inner);
            try
            {
                // Init receives both pointers together with doCreate and produces _inner, which
                // the lazy view below captures.
                global::WinRT.ComWrappersHelper.Init(doCreate, this, ptr, inner, out _inner);
                _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IDropDownButton>(() => (global::Windows.UI.Xaml.Controls.IDropDownButton)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IDropDownButton), _inner));
                // An empty dictionary: no additional interfaces are registered for this class.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // inner is released whether Init and the setup above succeed or throw.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Wraps an existing native object instead of creating one. It is protected internal, so
        /// derived classes and this assembly can use it.
        /// </summary>
        protected internal  DropDownButton(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID derived from the helper type of IDropDownButton. This
            // becomes the reference used by the default view and by GetInterface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IDropDownButton))));
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IDropDownButton>(() => (global::Windows.UI.Xaml.Controls.IDropDownButton)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IDropDownButton), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Forwards native interface queries, declining overridable interfaces and IInspectable.
        /// Found interfaces return a pointer; ppv is zero on every NotHandled exit.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success needs a non-negative TryAs code. The pointer is taken with GetRef before the
            // using block disposes objRef.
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
