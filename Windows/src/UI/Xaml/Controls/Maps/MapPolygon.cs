/*
 * Wraps a native map polygon as a sealed MapElement subclass. The constructor stores the
 * IMapPolygon default interface from an existing reference and registers a lazy wrapper for
 * IMapPolygon2. GetInterface forwards COM queries the runtime does not answer itself to the native
 * polygon.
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
    public sealed partial class MapPolygon : global::Windows.UI.Xaml.Controls.Maps.MapElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps a native polygon created elsewhere. The base is chained through the
        /// DerivedComposed marker overload, and objRef supplies the native pointer.
        /// </summary>
        internal MapPolygon(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for IMapPolygon using the IID derived from its helper type, and keeps
            // the result in _inner.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMapPolygon))));
            // Built only on first use, at which point it reads _inner.
            _defaultLazy = new global::System.Lazy<IMapPolygon>(() => (IMapPolygon)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IMapPolygon), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                // IMapPolygon2 is wrapped lazily, so nothing is allocated until it is first
                // requested. The wrapper uses _inner, falling back to NativeObject when _inner is
                // null at that time.
                [typeof(global::Windows.UI.Xaml.Controls.Maps.IMapPolygon2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapPolygon2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapPolygon2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapPolygon2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))
            };
        }

        /// <summary>
        /// Runtime hook for COM queries. It answers from the native object or returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces return NotHandled so the runtime supplies
            // them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native polygon returned iid in objRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own reference, so releasing objRef when the
                    // using block ends leaves ppv valid.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
