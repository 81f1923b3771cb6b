/*
 * Wraps a native focus-engaged event-arguments object. The class is sealed and is only built
 * through an internal constructor from an existing object reference, so instances always wrap a
 * native object that already exists. The default interface is cast lazily over _inner, and the
 * dictionary maps IFocusEngagedEventArgs2 to a lazy wrapper so that interface is queried only on
 * first use. GetInterface forwards every query not left to the runtime to the native object.
 */
#pragma warning disable 0169 
#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0114
#pragma warning disable 649
#pragma warning disable 168
#pragma warning disable 1573
#pragma warning disable 414
#pragma warning disable 8632
#pragma warning disable 8613 

namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute(@"Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class FocusEngagedEventArgs: global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal FocusEngagedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Casts objRef to the IID of IFocusEngagedEventArgs, so _inner holds that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFocusEngagedEventArgs))));
            // Deferred so the wrapper object is made only if the default interface is used.
            _defaultLazy = new global::System.Lazy<IFocusEngagedEventArgs>(() =>
            {
                return (IFocusEngagedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFocusEngagedEventArgs), _inner);
            });
            // The IFocusEngagedEventArgs2 wrapper is built on its first lookup, over _inner or
            // over NativeObject if _inner is null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFocusEngagedEventArgs2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFocusEngagedEventArgs2>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFocusEngagedEventArgs2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFocusEngagedEventArgs2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }) };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared up front so each NotHandled return leaves a null pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces return NotHandled, leaving them to the
            // runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result means the native object supports iid.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference for the caller before the using block disposes
                    // objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
