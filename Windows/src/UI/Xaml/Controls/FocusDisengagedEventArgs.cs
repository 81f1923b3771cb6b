/*
 * Wraps a native focus-disengaged event-arguments object. The class is sealed and its only
 * constructor is internal and takes an existing object reference, so code outside the assembly can
 * never create an instance with new; each instance wraps a native object that is passed in. The
 * default interface wrapper is built lazily over _inner, and the lazy-interface dictionary stays
 * empty. GetInterface forwards interface queries to the native object.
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
    public sealed partial class FocusDisengagedEventArgs: global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal FocusDisengagedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID of IFocusDisengagedEventArgs and keeps that reference as
            // _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFocusDisengagedEventArgs))));
            // The wrapper is only created when first needed.
            _defaultLazy = new global::System.Lazy<IFocusDisengagedEventArgs>(() =>
            {
                return (IFocusDisengagedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFocusDisengagedEventArgs), _inner);
            });
            // No extra interfaces are registered for this type.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Starts at zero so the NotHandled returns yield a null pointer.
            ppv = global::System.IntPtr.Zero;
            // These IIDs are left to the runtime rather than asked of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns a non-negative HRESULT when iid is supported.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives a separately counted reference, and the using block
                    // releases the temporary one.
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
