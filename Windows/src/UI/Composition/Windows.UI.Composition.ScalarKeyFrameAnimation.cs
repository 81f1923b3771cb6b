/*
 * Wraps a native scalar keyframe animation behind IScalarKeyFrameAnimation, below
 * KeyFrameAnimation. The constructor takes an existing object reference, queries that interface
 * into _inner and lets _defaultLazy build its wrapper only when first needed; no further
 * interfaces are registered. GetInterface forwards interface queries on this object to the native
 * object, returning NotHandled when it is not to answer them.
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
    /// An animation driven by keyframes that animate a scalar value.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class ScalarKeyFrameAnimation : Windows.UI.Composition.KeyFrameAnimation, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates the wrapper from a native reference. The base gets DerivedComposed.Instance,
        /// leaving _inner and the lazy fields to this body.
        /// </summary>
        internal ScalarKeyFrameAnimation(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.IScalarKeyFrameAnimation))));
            _defaultLazy = new Lazy<Windows.UI.Composition.IScalarKeyFrameAnimation>(() =>
            {
                return (Windows.UI.Composition.IScalarKeyFrameAnimation)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IScalarKeyFrameAnimation), _inner));
            });
            // Empty, so no interface beyond IScalarKeyFrameAnimation can be found through it.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv starts at zero, so every NotHandled return leaves the caller with no pointer.
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // objRef is disposed when the block exits, after GetRef has supplied the pointer
                // returned in ppv.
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
