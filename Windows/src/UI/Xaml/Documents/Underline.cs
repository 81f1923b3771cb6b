/*
 * Wraps a native Windows Runtime underline as a sealed Span, so it carries the Span API. It is
 * built only around an existing native reference, and its QueryInterface hook asks that native
 * object for any interface the runtime does not claim.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
using WinRT.Interop;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using Windows.Foundation.Collections;
using Windows.Storage.Streams;

namespace Windows.UI.Xaml.Documents
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Underline : global::Windows.UI.Xaml.Documents.Span, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Passing DerivedComposed.Instance avoids Span's parameterless constructor, which would
        /// activate a separate native span through its factory.
        /// </summary>
        internal Underline(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // _inner holds the IUnderline view of objRef, which the lazy default wrapper reads
            // later.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IUnderline))));
            _defaultLazy = new Lazy<IUnderline>(() => (IUnderline)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IUnderline), _inner));
            // The map is empty because Underline registers no extra interfaces for lazy lookup.
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Declining these IIDs leaves them to the runtime's default QueryInterface.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_E0428C80_085C_51E4_A878_FB0BB7D302EC_;
                // A success HRESULT means the native underline implements iid, so its pointer is
                // returned as Handled; otherwise control reaches the final return.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_E0428C80_085C_51E4_A878_FB0BB7D302EC_) >= 0)
                {
                    using (objRef_iid_E0428C80_085C_51E4_A878_FB0BB7D302EC_)
                    {
                        ppv = objRef_iid_E0428C80_085C_51E4_A878_FB0BB7D302EC_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
