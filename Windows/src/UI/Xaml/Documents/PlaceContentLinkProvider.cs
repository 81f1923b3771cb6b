/*
 * Represents a native Windows Runtime place content-link provider as a .NET ContentLinkProvider.
 * Its SupportedOSPlatform attribute names a later Windows 10 build than the basic text elements,
 * which lets the platform compatibility analyzer warn about use on older builds. Construction
 * wraps an existing native reference, and interface queries go to that native object.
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
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class PlaceContentLinkProvider : global::Windows.UI.Xaml.Documents.ContentLinkProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps a native object obtained elsewhere; DerivedComposed.Instance keeps the base from
        /// activating one.
        /// </summary>
        internal PlaceContentLinkProvider(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IPlaceContentLinkProvider))));
            // The default-interface wrapper is created on first access to _defaultLazy and reuses
            // _inner, so it shares the same native reference.
            _defaultLazy = new Lazy<IPlaceContentLinkProvider>(() => (IPlaceContentLinkProvider)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IPlaceContentLinkProvider), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable keep the runtime's standard handling, so
            // they are declined before any native lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_661AF1A7_B0EA_5C38_8F32_77E33F8F1F34_;
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_661AF1A7_B0EA_5C38_8F32_77E33F8F1F34_) >= 0)
                {
                    // The using disposes this temporary reference on return; ppv keeps the pointer
                    // that GetRef took from it just before.
                    using (objRef_iid_661AF1A7_B0EA_5C38_8F32_77E33F8F1F34_)
                    {
                        ppv = objRef_iid_661AF1A7_B0EA_5C38_8F32_77E33F8F1F34_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
