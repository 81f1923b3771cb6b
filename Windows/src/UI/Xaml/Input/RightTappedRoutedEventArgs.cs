/*
 * Wraps native right-tap event arguments as a RoutedEventArgs subclass. Its constructor adopts an
 * existing native reference and creates a lazy default-interface wrapper. GetInterface sends the
 * interface queries the runtime does not keep on to the native object.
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
    public sealed partial class RightTappedRoutedEventArgs :
        global::Windows.UI.Xaml.RoutedEventArgs,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal RightTappedRoutedEventArgs(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Stores objRef queried for the default interface's IID. The lazy wrapper reads this
            // field only when it is first used.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IRightTappedRoutedEventArgs).GetHelperType()));
            _defaultLazy = new Lazy<IRightTappedRoutedEventArgs>(() => (IRightTappedRoutedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IRightTappedRoutedEventArgs), _inner));
            // Left empty because no secondary interface wrappers are registered for this type.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Returns NotHandled for IInspectable and for any iid that IsOverridableInterface
            // accepts.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // On a non-negative HRESULT, the caller receives the GetRef pointer and the using
            // block disposes the temporary reference.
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
