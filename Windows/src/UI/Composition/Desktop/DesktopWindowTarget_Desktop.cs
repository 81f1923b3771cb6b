/*
 * Wraps an existing native desktop window target as a CompositionTarget subclass and answers COM
 * interface queries for it. The internal constructor narrows the given reference to the
 * IDesktopWindowTarget interface and sets up a lazily created default interface wrapper.
 * GetInterface passes other queries to the native object.
 */
namespace Windows.UI.Composition.Desktop
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class DesktopWindowTarget : global::Windows.UI.Composition.CompositionTarget, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Passing DerivedComposed.Instance sends the base constructor down its derived path, and
        /// this constructor then assigns _inner itself.
        /// </summary>
        internal DesktopWindowTarget(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the IID computed from the helper type of IDesktopWindowTarget.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.Desktop.IDesktopWindowTarget))));
            // The wrapper is built on first use of the lazy value, from the _inner set on the line
            // above.
            _defaultLazy = new global::System.Lazy<Desktop.IDesktopWindowTarget>(() => { return (IDesktopWindowTarget)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Desktop.IDesktopWindowTarget), _inner); });
            // No further interfaces are registered for lazy lookup.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable IIDs are left to the managed wrapper.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller gets its own reference, and disposing objRef releases the
                    // temporary one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
