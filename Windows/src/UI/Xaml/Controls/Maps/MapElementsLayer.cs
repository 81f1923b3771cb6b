/*
 * Wraps a native map elements layer in a sealed managed class derived from MapLayer. The internal
 * constructor builds the wrapper from an existing object reference. GetInterface sends COM queries
 * for interfaces the runtime does not handle to that native object.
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
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x50000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed partial class MapElementsLayer : global::Windows.UI.Xaml.Controls.Maps.MapLayer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds a wrapper around a native object obtained elsewhere. The base is chained through
        /// the DerivedComposed marker overload, and this wrapper's native pointer comes only from
        /// objRef.
        /// </summary>
        internal MapElementsLayer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IMapElementsLayer default interface, using the IID taken from
            // its helper type. _inner then holds that pointer for the wrapper's calls.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMapElementsLayer))));
            // The default-interface wrapper is created on first use and reads _inner at that
            // moment, not at construction.
            _defaultLazy = new global::System.Lazy<IMapElementsLayer>(() => (IMapElementsLayer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IMapElementsLayer), _inner));
            // No additional interfaces are registered for this type, so the lazy-interface table
            // starts empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Runtime hook for COM queries on this wrapper. It returns Handled only when the native
        /// object supplies iid.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are declined so the runtime's own answer is
            // used.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports success as a non-negative HRESULT.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives a pointer with its own reference, and the using block
                    // releases the temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
