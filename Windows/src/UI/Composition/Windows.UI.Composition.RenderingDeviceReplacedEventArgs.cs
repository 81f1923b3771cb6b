/*
 * Wraps a native object implementing IRenderingDeviceReplacedEventArgs so managed code can read it
 * through that interface. The constructor queries that interface from an existing object reference
 * into _inner, and _defaultLazy builds the wrapper on first use; no other interfaces are
 * registered. GetInterface answers interface queries on this object by asking the native object,
 * except for IInspectable and overridable interfaces.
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
    /// Holds the event data for the CompositionGraphicsDevice.RenderingDeviceReplaced event.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class RenderingDeviceReplacedEventArgs : Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The constructor is reachable only within the assembly and the class is sealed. The base
        /// receives DerivedComposed.Instance, so _inner and both lazy fields are set here.
        /// </summary>
        internal RenderingDeviceReplacedEventArgs(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.IRenderingDeviceReplacedEventArgs))));
            _defaultLazy = new Lazy<Windows.UI.Composition.IRenderingDeviceReplacedEventArgs>(() =>
            {
                // Built once, on first access, under the default thread-safe mode of Lazy<T>, over
                // the interface held in _inner.
                return (Windows.UI.Composition.IRenderingDeviceReplacedEventArgs)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IRenderingDeviceReplacedEventArgs), _inner));
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs yields an HRESULT. Zero or a positive value means the native object supports
            // iid and objRef can be used.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object has no matching interface, so ppv stays zero and the runtime
            // continues with its own lookup.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
