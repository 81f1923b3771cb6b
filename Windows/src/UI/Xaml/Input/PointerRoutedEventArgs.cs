/*
 * Wraps native pointer-event arguments as a RoutedEventArgs subclass. The constructor adopts an
 * existing native reference, builds a lazy default-interface wrapper, and registers a lazy wrapper
 * for the second interface. GetInterface forwards other interface queries to the native object.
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
    public sealed partial class PointerRoutedEventArgs :
        global::Windows.UI.Xaml.RoutedEventArgs,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal PointerRoutedEventArgs(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the default interface's IID and keeps the result as _inner.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IPointerRoutedEventArgs).GetHelperType()));
            _defaultLazy = new Lazy<IPointerRoutedEventArgs>(() => (IPointerRoutedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IPointerRoutedEventArgs), _inner));
            // The IPointerRoutedEventArgs2 wrapper is built on first lookup. It uses _inner, or
            // NativeObject if _inner is null at that time.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                {typeof(IPointerRoutedEventArgs2), new Lazy<IPointerRoutedEventArgs2>(() => (IPointerRoutedEventArgs2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IPointerRoutedEventArgs2), _inner ?? ((IWinRTObject)this).NativeObject))},
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and interfaces accepted by IsOverridableInterface return NotHandled, so
            // the runtime handles them itself.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Succeeds on a non-negative HRESULT. The caller owns the pointer from GetRef, and the
            // using block disposes the temporary reference.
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
