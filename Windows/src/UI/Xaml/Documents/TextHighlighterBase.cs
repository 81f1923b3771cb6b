/*
 * Wraps a native Windows Runtime highlighter base as an unsealed DependencyObject with a protected
 * internal constructor, so .NET subclasses can build on it. The constructor adopts an existing
 * native reference. The QueryInterface hook forwards interface requests the runtime does not
 * handle to that native object.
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
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class TextHighlighterBase : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DerivedComposed.Instance stops the DependencyObject base from activating a native
        /// object, and objRef supplies the identity instead.
        /// </summary>
        protected internal TextHighlighterBase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // _inner is set to the ITextHighlighterBase interface of objRef, which the lazy
            // default wrapper below reads.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(ITextHighlighterBase))));
            _defaultLazy = new Lazy<ITextHighlighterBase>(() => (ITextHighlighterBase)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextHighlighterBase), _inner));
            // No secondary interfaces are registered, so the map starts empty.
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // These IIDs are declined up front and fall back to the runtime's standard
            // QueryInterface.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_CC0A576A_5103_509B_ABDB_8D1B6126341C_;
                // Any success HRESULT from the native query means the interface exists; the
                // pointer is then returned and the call is marked Handled.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_CC0A576A_5103_509B_ABDB_8D1B6126341C_) >= 0)
                {
                    using (objRef_iid_CC0A576A_5103_509B_ABDB_8D1B6126341C_)
                    {
                        ppv = objRef_iid_CC0A576A_5103_509B_ABDB_8D1B6126341C_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
