/*
 * Exposes a native Windows Runtime paragraph block to .NET as a Block, and its ContentProperty
 * attribute sends child elements written in XAML markup to the Inlines property. Instances are
 * built only around an existing native reference. Interface queries that the runtime does not own
 * are forwarded to that native object.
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
    [Windows.UI.Xaml.Markup.ContentProperty(Name = "Inlines")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Paragraph : global::Windows.UI.Xaml.Documents.Block, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base receives DerivedComposed.Instance, so no second native paragraph is created
        /// during construction.
        /// </summary>
        internal Paragraph(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the IParagraph default interface, and the resulting reference
            // becomes _inner, which default-interface calls go through.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(IParagraph))));
            _defaultLazy = new Lazy<IParagraph>(() => (IParagraph)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IParagraph), _inner));
            // The map is empty because no extra interfaces are set up for lazy lookup here.
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared first so every NotHandled path hands back a zero pointer.
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_00341D80_A0DB_5898_A803_F0E6FDE19349_;
                // Asks the wrapped native object itself for iid; an IID it implements yields a
                // success HRESULT and takes the Handled branch.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_00341D80_A0DB_5898_A803_F0E6FDE19349_) >= 0)
                {
                    using (objRef_iid_00341D80_A0DB_5898_A803_F0E6FDE19349_)
                    {
                        ppv = objRef_iid_00341D80_A0DB_5898_A803_F0E6FDE19349_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
