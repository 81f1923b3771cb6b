using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;

#pragma warning disable 169 // warning CS0169: The field 'Class::field' is never used
#pragma warning disable 649 // warning CS0649: Field 'Class::field' is never assigned to
#pragma warning disable 8305 // Experimental

namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class GettingFocusEventArgs : RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native reference. It is queried for the default interface up front,
        /// while every other view waits until first use.
        /// </summary>
        internal GettingFocusEventArgs(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IGettingFocusEventArgs))));
            _defaultLazy = new global::System.Lazy<IGettingFocusEventArgs>(() => (IGettingFocusEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IGettingFocusEventArgs), _inner));
            // Each entry is a Lazy of its key's interface type stored as object, so readers must
            // cast back to that exact Lazy type. Lazy builds each wrapper at most once, even under
            // concurrent access.
            _lazyInterfaces =new global::System.Collections.Generic.Dictionary<global::System.Type, object>() 
            {
                { typeof(IGettingFocusEventArgs2), new global::System.Lazy<IGettingFocusEventArgs2>(() => (IGettingFocusEventArgs2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IGettingFocusEventArgs2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) }, 
                { typeof(IGettingFocusEventArgs3), new global::System.Lazy<IGettingFocusEventArgs3>(() => (IGettingFocusEventArgs3)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IGettingFocusEventArgs3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) }, 
            };
        }

        /// <summary>
        /// Forwards interface queries to the native object. Returning NotHandled sends the query
        /// back to the runtime's default lookup.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces stay with the runtime's own implementation.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the reference handed to the caller. Disposing objRef afterwards
                    // releases only the local one, so GetRef must come first.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
