/*
 * Wraps a native path keyframe animation behind IPathKeyFrameAnimation, below KeyFrameAnimation.
 * Its only constructor takes an existing object reference, stores the queried interface in _inner
 * and lets _defaultLazy wrap it on first use; no extra interfaces are registered. GetInterface
 * forwards interface queries on this object to the native object unless the runtime should handle
 * them.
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
    /// An animation driven by keyframes that animate a path value.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class PathKeyFrameAnimation : Windows.UI.Composition.KeyFrameAnimation, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The constructor is internal and the class is sealed, so wrappers of this type are
        /// created only inside the assembly, from a native reference.
        /// </summary>
        internal PathKeyFrameAnimation(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            // The IID comes from the helper type mapped to IPathKeyFrameAnimation, so _inner
            // refers to that interface of objRef.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.IPathKeyFrameAnimation))));
            _defaultLazy = new Lazy<Windows.UI.Composition.IPathKeyFrameAnimation>(() =>
            {
                return (Windows.UI.Composition.IPathKeyFrameAnimation)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IPathKeyFrameAnimation), _inner));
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
            // Any HRESULT of zero or above from TryAs is treated as the native object supporting
            // iid.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object reports no such interface. ppv is still zero here.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
