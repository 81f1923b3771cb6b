/*
 * Projects the native Windows Runtime span into .NET as an unsealed Inline that .NET classes can
 * subclass, with XAML child elements sent to Inlines. The public constructor activates a new
 * native span through the factory. When a subclass is being built, it passes this object as the
 * outer so the native side is composed with it. The protected constructor instead adopts an
 * existing native reference. Both constructors set _inner, _defaultLazy and _lazyInterfaces.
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
    public partial class Span : global::Windows.UI.Xaml.Documents.Inline, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public Span() : base(WinRT.DerivedComposed.Instance)
        {
            // This is true only for subclasses: new Span() gives false, while constructing a class
            // derived from Span gives true.
            bool isDerived = GetType() != typeof(Span);
            // A derived instance passes itself as the outer object so the native span is composed
            // with it; a plain Span passes null.
            object baseInspectable = isDerived ? this : null;
            IntPtr composed, innerInstance;
            // The factory returns the composed object and hands out the inner native object
            // through innerInstance; Init uses both to set _inner.
            composed = _ISpanFactory.Instance.CreateInstance(baseInspectable, out innerInstance);
            try
            {
                WinRT.ComWrappersHelper.Init(isDerived, this, composed, innerInstance, out _inner);
                _defaultLazy = new Lazy<ISpan>(() => (ISpan)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ISpan), _inner));
                _lazyInterfaces = new Dictionary<Type, object>();
            }
            finally
            {
                // Runs even if Init throws, and releases the reference that innerInstance carried
                // out of CreateInstance.
                Marshal.Release(innerInstance);
            }
        }

        /// <summary>
        /// Adopts an existing native span; DerivedComposed.Instance keeps the base from activating
        /// another one.
        /// </summary>
        protected internal Span(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(ISpan))));
            _defaultLazy = new Lazy<ISpan>(() => (ISpan)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.ISpan), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            {
                WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef_iid_8216BB34_5DAE_5CA8_AA7F_FFE16D0DC167_;
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef_iid_8216BB34_5DAE_5CA8_AA7F_FFE16D0DC167_) >= 0)
                {
                    using (objRef_iid_8216BB34_5DAE_5CA8_AA7F_FFE16D0DC167_)
                    {
                        ppv = objRef_iid_8216BB34_5DAE_5CA8_AA7F_FFE16D0DC167_.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
