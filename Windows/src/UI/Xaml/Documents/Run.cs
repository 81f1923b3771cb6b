/*
 * Gives .NET a handle on a native Windows Runtime text run, typed as an Inline. The
 * ContentProperty attribute maps text written between Run tags in XAML to its Text property. The
 * class is built only from a native reference passed in, and its QueryInterface hook resolves
 * interface requests against that native object.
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
    [Windows.UI.Xaml.Markup.ContentProperty(Name = "Text")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Run : global::Windows.UI.Xaml.Documents.Inline, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Adopts objRef rather than activating a new run, and the base gets
        /// DerivedComposed.Instance for the same reason.
        /// </summary>
        internal Run(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Converting objRef to the IRun IID ties _inner to the default interface of the native
            // run.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IRun))));
            _defaultLazy = new Lazy<IRun>(() => (IRun)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IRun), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // For these IIDs the method declines and leaves the answer to the runtime's own
            // QueryInterface logic.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_607ABCC1_11D8_51FA_9A31_F11E7BC5F8E2_;
                // TryAs returns an HRESULT instead of throwing; any negative value, such as a
                // missing interface, skips to the final NotHandled with ppv still zero.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_607ABCC1_11D8_51FA_9A31_F11E7BC5F8E2_) >= 0)
                {
                    using (objRef_iid_607ABCC1_11D8_51FA_9A31_F11E7BC5F8E2_)
                    {
                        ppv = objRef_iid_607ABCC1_11D8_51FA_9A31_F11E7BC5F8E2_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
