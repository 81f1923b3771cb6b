/*
 * Wraps a native map icon as a sealed MapElement subclass. The constructor takes an existing
 * object reference, stores its IMapIcon default interface, and registers a lazy wrapper for
 * IMapIcon2. GetInterface sends COM queries the runtime does not keep for itself to the native
 * object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code
#pragma warning disable 0219 // assigned but value is never used
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
#pragma warning disable 8305 // Type is for evaluation purposes only
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MapIcon : global::Windows.UI.Xaml.Controls.Maps.MapElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds the wrapper from an already existing native object. The base is chained through
        /// the DerivedComposed marker overload, so the native pointer here comes from objRef.
        /// </summary>
        internal MapIcon(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Asks objRef for the IMapIcon default interface, identified by the IID of its helper
            // type, and keeps that pointer in _inner.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMapIcon))));
            // Created on first access, so no default-interface wrapper exists until a member needs
            // it.
            _defaultLazy = new global::System.Lazy<IMapIcon>(() => (IMapIcon)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IMapIcon), _inner));

            // IMapIcon2 is added as a lazy entry so its wrapper is built only when first
            // requested. At that point it uses _inner, or NativeObject if _inner is null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { [typeof(global::Windows.UI.Xaml.Controls.Maps.IMapIcon2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapIcon2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapIcon2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapIcon2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) };
        }

        /// <summary>
        /// COM query hook used by the runtime. It answers from the native object or returns
        /// NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared so no NotHandled return carries a pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are left for the runtime to supply.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs succeeds when its HRESULT is zero or higher, and objRef then holds the
            // requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller gets its own counted reference, so disposing objRef afterward is
                    // balanced.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
