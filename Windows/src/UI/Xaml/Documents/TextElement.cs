/*
 * Wraps the native Windows Runtime text element as a DependencyObject and declares
 * ITextElementOverrides for subclasses. One protected constructor adopts a native reference and
 * narrows it to ITextElement. The other is reached from derived classes that pass DerivedComposed;
 * it leaves _inner unset, so its default interface comes from NativeObject. Both fill
 * _lazyInterfaces with factories for ITextElement2 through ITextElement5 and the overrides
 * interface, and each factory is resolved only when that interface is first requested.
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
    public partial class TextElement : global::Windows.UI.Xaml.DependencyObject, global::Windows.UI.Xaml.Documents.ITextElementOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Because this constructor is protected internal, only subclasses and this assembly can
        /// wrap an existing native element through it.
        /// </summary>
        protected internal TextElement(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // _inner becomes the ITextElement view of objRef, so the lazy entries below find it
            // non-null and use it.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(ITextElement))));
            _defaultLazy = new Lazy<ITextElement>(() => (ITextElement)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement), _inner));
            // The map is keyed by interface type, and each value is a Lazy whose wrapper is
            // created only when that interface is first asked for.
            _lazyInterfaces = new Dictionary<Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Documents.ITextElement2)] = new Lazy<ITextElement2>(() => (ITextElement2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Documents.ITextElement3)] = new Lazy<ITextElement3>(() => (ITextElement3)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Documents.ITextElement4)] = new Lazy<ITextElement4>(() => (ITextElement4)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement4), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Documents.ITextElement5)] = new Lazy<ITextElement5>(() => (ITextElement5)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement5), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Documents.ITextElementOverrides)] = new Lazy<ITextElementOverrides>(() => (ITextElementOverrides)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElementOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject))
            };
        }

        /// <summary>
        /// Reached when a subclass constructor passes DerivedComposed; no native object is
        /// activated or adopted here, and _inner is not assigned.
        /// </summary>
        protected TextElement(WinRT.DerivedComposed derived) : base(derived)
        {
            // Uses NativeObject as an IInspectable rather than a single-interface wrapper over
            // _inner, since this constructor leaves _inner unset.
            _defaultLazy = new Lazy<ITextElement>(() => (ITextElement)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            // Holds the same five entries as the other constructor; here _inner ?? NativeObject
            // falls back to NativeObject unless _inner has been set by the time a lazy value is
            // first read.
            _lazyInterfaces = new Dictionary<Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Documents.ITextElement2)] = new Lazy<ITextElement2>(() => (ITextElement2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Documents.ITextElement3)] = new Lazy<ITextElement3>(() => (ITextElement3)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Documents.ITextElement4)] = new Lazy<ITextElement4>(() => (ITextElement4)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement4), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Documents.ITextElement5)] = new Lazy<ITextElement5>(() => (ITextElement5)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElement5), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Documents.ITextElementOverrides)] = new Lazy<ITextElementOverrides>(() => (ITextElementOverrides)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ITextElementOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject))
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed first so every NotHandled exit leaves ppv empty.
            ppv = default;
            // Declined so that the runtime's default QueryInterface answers for IInspectable and
            // for any interface that IsOverridableInterface accepts.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_522872D3_1FAC_5A77_989E_A24C55F709F2_;
                // Otherwise the native object is asked for iid directly, and on success its
                // pointer is handed back as Handled.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_522872D3_1FAC_5A77_989E_A24C55F709F2_) >= 0)
                {
                    using (objRef_iid_522872D3_1FAC_5A77_989E_A24C55F709F2_)
                    {
                        ppv = objRef_iid_522872D3_1FAC_5A77_989E_A24C55F709F2_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
