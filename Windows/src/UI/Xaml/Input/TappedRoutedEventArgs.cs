/*
 * Wraps native tap event arguments as a RoutedEventArgs subclass. Its constructor adopts an
 * existing native reference and sets up a lazy default-interface wrapper. GetInterface forwards
 * the interface queries the runtime does not handle to the native object.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation;
using global::System.Runtime.CompilerServices;
#nullable enable
namespace Windows.UI.Xaml.Input
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract"), ProjectedRuntimeClass("_default"), ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0"), Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public sealed partial class TappedRoutedEventArgs :
        global::Windows.UI.Xaml.RoutedEventArgs,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal TappedRoutedEventArgs(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Keeps objRef queried for the default interface's IID. The wrapper on the next line
            // reads it only on first use.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(ITappedRoutedEventArgs).GetHelperType()));
            _defaultLazy = new Lazy<ITappedRoutedEventArgs>(() => (ITappedRoutedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ITappedRoutedEventArgs), _inner));
            // Left empty because this type registers no secondary interface wrappers.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and any iid that IsOverridableInterface accepts return NotHandled for
            // the runtime.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // When TryAs returns a non-negative HRESULT, GetRef's pointer is handed back and the
            // temporary reference is disposed.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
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
