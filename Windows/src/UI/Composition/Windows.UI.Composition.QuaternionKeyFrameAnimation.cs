/*
 * Wraps a native quaternion keyframe animation behind IQuaternionKeyFrameAnimation, below
 * KeyFrameAnimation. The constructor takes an existing object reference, queries that interface
 * into _inner and defers the default wrapper through _defaultLazy; it registers no further
 * interfaces. GetInterface forwards interface queries on this object to the native object unless
 * the runtime should handle them.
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
    /// An animation driven by keyframes that animate a quaternion value.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class QuaternionKeyFrameAnimation : Windows.UI.Composition.KeyFrameAnimation, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal QuaternionKeyFrameAnimation(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            // This must run before _defaultLazy is first read, since its factory wraps whatever
            // _inner holds at that moment.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.IQuaternionKeyFrameAnimation))));
            _defaultLazy = new Lazy<Windows.UI.Composition.IQuaternionKeyFrameAnimation>(() =>
            {
                return (Windows.UI.Composition.IQuaternionKeyFrameAnimation)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IQuaternionKeyFrameAnimation), _inner));
            });
            // Left empty, so any lookup in it for an extra interface type finds nothing.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Queries for IInspectable or for an interface that IsOverridableInterface accepts
            // return NotHandled at once, without touching the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means success, and objRef is used only inside this
            // branch.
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
