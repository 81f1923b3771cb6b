/*
 * Wraps a native point light behind IPointLight, with IPointLight2 and IPointLight3 built on
 * request. The constructor queries IPointLight into _inner. _defaultLazy and the entries of
 * _lazyInterfaces then create their single-interface wrappers over it only when first read, each
 * at most once. GetInterface forwards interface queries on this object to the native object,
 * leaving IInspectable and overridable interfaces to the runtime.
 */
using ABI.Windows.UI.Composition;
using global::System;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::WinRT;

#pragma warning disable CA2002
#pragma warning disable CA2012
#nullable enable

namespace Windows.UI.Composition
{
    /// <summary>
    /// Represents a configurable light source that illuminates along rays that emanate out from an object.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class PointLight : Windows.UI.Composition.CompositionLight, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Takes an existing native reference. The base is given DerivedComposed.Instance, so all
        /// wrapper state is set in this body, with _inner assigned first.
        /// </summary>
        internal PointLight(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.IPointLight))));
            _defaultLazy = new Lazy<Windows.UI.Composition.IPointLight>(() =>
            {
                return (Windows.UI.Composition.IPointLight)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IPointLight), _inner));
            });
            // Holds two entries, keyed by interface type. Each value is a Lazy of that same type
            // stored as object, so a reader must cast it back to the matching Lazy<T>.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(Windows.UI.Composition.IPointLight2), new Lazy<Windows.UI.Composition.IPointLight2>(() =>
                    {
                        // _inner is set before this runs, so NativeObject serves as the fallback
                        // only if _inner is null on first access.
                        return (Windows.UI.Composition.IPointLight2)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IPointLight2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject));
                    })
                },
                { typeof(Windows.UI.Composition.IPointLight3), new Lazy<Windows.UI.Composition.IPointLight3>(() =>
                    {
                        return (Windows.UI.Composition.IPointLight3)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IPointLight3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject));
                    })
                },
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef supplies the pointer handed back in ppv, and objRef itself is
                    // disposed by the using block as this return leaves it.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
