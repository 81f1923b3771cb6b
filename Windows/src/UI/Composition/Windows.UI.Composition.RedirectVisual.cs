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
    /// Represents a container Visual, which supports referencing a target Visual by setting the RedirectVisual.SourceId
    /// property to the name value of the target Visual. More than one RedirectVisual can reference the same target
    /// Visual. RedirectVisual can also be used as a container Visual if the RedirectVisual.SourceId property is not set.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class RedirectVisual : Windows.UI.Composition.ContainerVisual, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Binds to an existing native object. The base receives the DerivedComposed marker, so
        /// this class sets _inner.
        /// </summary>
        internal RedirectVisual(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            // The reference must support IRedirectVisual, otherwise construction throws.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.IRedirectVisual))));
            _defaultLazy = new Lazy<Windows.UI.Composition.IRedirectVisual>(() =>
            {
                return (Windows.UI.Composition.IRedirectVisual)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IRedirectVisual), _inner));
            });
            // There are no extra feature interfaces, so the dictionary stays empty but non-null
            // for lookups.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }

        /// <summary>
        /// IInspectable and overridable interfaces are left to the runtime's default handling.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the native object lacks the interface, so the query returns
            // NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller its own reference, and objRef's reference is dropped
                    // by using.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
