/*
 * Wraps a native layer visual so managed code can use it through ILayerVisual, with ILayerVisual2
 * available on request. The constructor stores the queried interface in _inner, and the two lazy
 * fields build their wrappers over it only when first read. GetInterface forwards interface
 * queries made on this object to the native object, except for those left to the runtime.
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
    /// Represents a Visual that can host backdrops.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class LayerVisual : Windows.UI.Composition.ContainerVisual, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Built only from an existing native reference. The base gets DerivedComposed.Instance, so
        /// _inner and the lazy fields must all be set in this body.
        /// </summary>
        internal LayerVisual(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.ILayerVisual))));
            _defaultLazy = new Lazy<Windows.UI.Composition.ILayerVisual>(() =>
            {
                return (Windows.UI.Composition.ILayerVisual)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.ILayerVisual), _inner));
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(Windows.UI.Composition.ILayerVisual2), new Lazy<Windows.UI.Composition.ILayerVisual2>(() =>
                    {
                        // _inner is assigned before this factory can run, so the NativeObject
                        // fallback is reached only if _inner is null when the value is first
                        // requested.
                        return (Windows.UI.Composition.ILayerVisual2)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.ILayerVisual2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject));
                    })
                },
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and any interface accepted by IsOverridableInterface get NotHandled
            // with ppv left at zero, so the runtime applies its own handling to them.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
