/*
 * Projects a native text-block element into .NET so managed code can create it, wrap an existing
 * one, or subclass it. Every constructor fills the same fields: _inner holds the native reference,
 * _defaultLazy builds the default-interface wrapper on first use, and _lazyInterfaces maps the
 * secondary interface to its own lazy wrapper. GetInterface answers native interface queries by
 * forwarding them to the wrapped object.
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
    public partial class Block :
        global::Windows.UI.Xaml.Documents.TextElement,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected Block() : base(WinRT.DerivedComposed.Instance)
        {
            // True only for a managed subclass; then this instance goes to the factory as the
            // outer object, otherwise null is passed.
            var derived = GetType() != typeof(Block);
            var baseInspectable = derived ? this : null;
            var composableObjRef = _IBlockFactory.Instance.CreateInstance(baseInspectable, out IntPtr baseInspectablePtr);
            try
            {
                // Assigns _inner; the lazy wrappers read it when first evaluated, not when they
                // are created.
                WinRT.ComWrappersHelper.Init(derived, this, composableObjRef, baseInspectablePtr, out _inner);
                _defaultLazy = new Lazy<IBlock>(() => (IBlock)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBlock), _inner));
                _lazyInterfaces = new Dictionary<Type, object>()
                {
                    {typeof(IBlock2), new Lazy<IBlock2>(() => (IBlock2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBlock2), _inner ?? ((IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                // The finally block releases the pointer returned through the factory's out
                // parameter even when Init throws.
                System.Runtime.InteropServices.Marshal.Release(baseInspectablePtr);
            }
        }

        /// <summary>
        /// Adopts an existing native object by querying objRef for the default interface's IID; no
        /// factory call is made.
        /// </summary>
        protected internal Block(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IBlock).GetHelperType()));
            _defaultLazy = new Lazy<IBlock>(() => (IBlock)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBlock), _inner));
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                {typeof(IBlock2), new Lazy<IBlock2>(() => (IBlock2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBlock2), _inner ?? ((IWinRTObject)this).NativeObject))},
            };
        }

        /// <summary>
        /// Used when a projected subclass passes the marker through base(_). It creates no native
        /// object and does not assign _inner, so the default wrapper is built over NativeObject.
        /// </summary>
        protected Block(WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new Lazy<IBlock>(() => (IBlock)(object)new WinRT.IInspectable(((IWinRTObject)this).NativeObject));
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                {typeof(IBlock2), new Lazy<IBlock2>(() => (IBlock2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBlock2), _inner ?? ((IWinRTObject)this).NativeObject))},
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and any iid accepted by IsOverridableInterface get NotHandled, leaving
            // them to the runtime's default lookup.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports iid. The caller gets the
            // pointer from GetRef, and the using block disposes the temporary reference.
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
