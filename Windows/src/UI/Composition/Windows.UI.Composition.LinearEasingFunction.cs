/*
 * Wraps a native linear easing function behind ILinearEasingFunction. The constructor queries that
 * interface into _inner and prepares _defaultLazy to wrap it on first use, and it registers no
 * further interfaces. GetInterface forwards interface queries on this object to the native object
 * when the runtime does not handle them itself.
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
    /// Represents a linear easing function.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class LinearEasingFunction : Windows.UI.Composition.CompositionEasingFunction, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal LinearEasingFunction(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.ILinearEasingFunction))));
            // Lazy<T> in its default mode runs the factory once even under concurrent reads, so
            // only one wrapper object is created.
            _defaultLazy = new Lazy<Windows.UI.Composition.ILinearEasingFunction>(() =>
            {
                return (Windows.UI.Composition.ILinearEasingFunction)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.ILinearEasingFunction), _inner));
            });
            // Empty because no interface beyond the default one is registered, so a lookup for any
            // type in this dictionary finds no entry.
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
            // The native object is asked for the requested iid, and a non-negative HRESULT from
            // TryAs means it supports it.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv receives the pointer from GetRef, while the using block disposes objRef
                    // as this return leaves it.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
