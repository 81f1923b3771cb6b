/*
 * Presents a native Windows Runtime line-break object to .NET as an Inline. The internal
 * constructor adopts an existing native reference instead of activating a new object. The
 * QueryInterface hook answers most interface requests by asking that native object directly, and
 * leaves only overridable interfaces and IInspectable to the runtime's default handling.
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
    public sealed partial class LineBreak : global::Windows.UI.Xaml.Documents.Inline, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DerivedComposed.Instance tells the base not to activate a native object of its own, so
        /// this instance's identity comes only from objRef.
        /// </summary>
        internal LineBreak(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(ILineBreak))));
            // Lazy defers building the default-interface wrapper until first use, and with default
            // Lazy settings it is built only once even under concurrent access.
            _defaultLazy = new Lazy<ILineBreak>(() => (ILineBreak)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ILineBreak), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Returning NotHandled here makes the runtime fall back to its ordinary QueryInterface
            // for these IIDs.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_66EE83FB_3728_5A77_8E6E_EEDB06CF59AC_;
                // A non-negative HRESULT means the native object supports iid; on failure ppv
                // stays zero and the final return applies.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_66EE83FB_3728_5A77_8E6E_EEDB06CF59AC_) >= 0)
                {
                    using (objRef_iid_66EE83FB_3728_5A77_8E6E_EEDB06CF59AC_)
                    {
                        ppv = objRef_iid_66EE83FB_3728_5A77_8E6E_EEDB06CF59AC_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
