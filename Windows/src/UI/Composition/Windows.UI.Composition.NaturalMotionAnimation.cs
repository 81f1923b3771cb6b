/*
 * Wraps a native natural motion animation behind INaturalMotionAnimation. The constructor takes an
 * existing object reference, queries that interface into _inner, and defers building the default
 * wrapper until it is first needed; it registers no extra interfaces. GetInterface routes
 * interface queries on this object to the native object, returning NotHandled for IInspectable,
 * for overridable interfaces and for anything the native object lacks.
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
    /// A base type used for data-driven animations.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public partial class NaturalMotionAnimation : Windows.UI.Composition.CompositionAnimation, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reachable from derived classes as well as from within the assembly. The base receives
        /// DerivedComposed.Instance, so this body sets up _inner.
        /// </summary>
        internal protected NaturalMotionAnimation(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.INaturalMotionAnimation))));
            _defaultLazy = new Lazy<Windows.UI.Composition.INaturalMotionAnimation>(() =>
            {
                // The factory reads _inner when it is first invoked, so it depends on the
                // assignment above having run.
                return (Windows.UI.Composition.INaturalMotionAnimation)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.INaturalMotionAnimation), _inner));
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // An out parameter must be assigned on every path, and zero is what callers see on
            // each NotHandled return.
            ppv = IntPtr.Zero;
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
