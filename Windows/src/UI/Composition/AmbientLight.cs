/*
 * Wraps a native object reference as an AmbientLight usable through IAmbientLight and
 * IAmbientLight2. The constructor stores the queried reference in _inner and defers building
 * interface wrappers until first use. GetInterface forwards COM interface queries to the native
 * object.
 */
using WinRT;
using WinRT.Interop;

#pragma warning disable CS0108, CS0114, CS1066, CS1734
#nullable enable
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract"), global::WinRT.ProjectedRuntimeClass(nameof(_default)), global::WinRT.ObjectReferenceWrapper(nameof(_inner)), global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0"), global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    public sealed partial class AmbientLight : global::Windows.UI.Composition.CompositionLight, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base receives only the DerivedComposed.Instance marker, not objRef, so interface
        /// setup happens here.
        /// </summary>
        internal AmbientLight(WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // This must run before either lazy factory is invoked, since both of them read _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.IAmbientLight))));
            _defaultLazy = new global::System.Lazy<IAmbientLight>(() =>
            {
                return (IAmbientLight)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IAmbientLight), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // Extra interfaces are looked up by type. This wrapper falls back to NativeObject
                // if _inner is null.
                [typeof(global::Windows.UI.Composition.IAmbientLight2)] = new global::System.Lazy<IAmbientLight2>(() =>
                {
                    return (IAmbientLight2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IAmbientLight2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                })
            };
        }

        /// <summary>
        /// Returns Handled with a pointer in ppv when the native object supports iid, otherwise
        /// NotHandled so the default lookup applies.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and ids that IsOverridableInterface accepts are never forwarded.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs yields an HRESULT: zero or above means success, and negative values such as
            // E_NOINTERFACE fall through.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
#pragma warning restore CS0108, CS0114, CS1066, CS1734
