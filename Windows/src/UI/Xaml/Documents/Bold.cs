/*
 * Wraps a native bold span as a subclass of Span. Its constructor adopts an existing native
 * reference and sets up a lazy default-interface wrapper. GetInterface forwards interface queries
 * that the runtime does not keep for itself to that native object.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation;
using global::System.Runtime.CompilerServices;
#nullable enable
namespace Windows.UI.Xaml.Documents
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract"), ProjectedRuntimeClass("_default"), ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0"), Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public sealed partial class Bold :
        global::Windows.UI.Xaml.Documents.Span,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal Bold(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Stores objRef queried for the default interface's IID. The wrapper on the next line
            // reads _inner only on first use.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IBold).GetHelperType()));
            _defaultLazy = new Lazy<IBold>(() => (IBold)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBold), _inner));
            // Left empty because this type registers no secondary interface wrappers.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and overridable interfaces, as judged by IsOverridableInterface, are
            // left NotHandled for the runtime.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // On a non-negative HRESULT, the pointer from GetRef goes to the caller and the
            // temporary reference is disposed by the using block.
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
