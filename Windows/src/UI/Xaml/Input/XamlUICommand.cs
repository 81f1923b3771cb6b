/*
 * Projects a native UI command into .NET as a DependencyObject that also implements ICommand.
 * Managed code can create one, wrap an existing one, or subclass it. Each constructor sets _inner,
 * a lazy default-interface wrapper, and a lazy ICommand wrapper kept in _lazyInterfaces. The
 * creating constructor passes this instance to the factory only for subclasses. GetInterface
 * forwards native interface queries to the wrapped object.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.InteropServices;
using WinRT;
using Windows.Foundation;
using global::System.Runtime.CompilerServices;
#nullable enable
namespace Windows.UI.Xaml.Input
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract"), ProjectedRuntimeClass("_default"), ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0"), Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    public partial class XamlUICommand :
        global::Windows.UI.Xaml.DependencyObject,
        global::Windows.UI.Xaml.Input.ICommand,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public XamlUICommand() : base(WinRT.DerivedComposed.Instance)
        {
            // False for a plain XamlUICommand, so null goes to the factory. True for a managed
            // subclass, so this instance is passed as the outer object.
            var derived = GetType() != typeof(XamlUICommand);
            var baseInspectable = derived ? this : null;
            var composableObjRef = _IXamlUICommandFactory.Instance.CreateInstance(baseInspectable, out IntPtr baseInspectablePtr);
            try
            {
                // Assigns _inner; the lazy wrappers read it only when first evaluated.
                WinRT.ComWrappersHelper.Init(derived, this, composableObjRef, baseInspectablePtr, out _inner);
                _defaultLazy = new Lazy<IXamlUICommand>(() => (IXamlUICommand)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IXamlUICommand), _inner));
                _lazyInterfaces = new Dictionary<Type, object>()
                {
                    {typeof(ICommand), new Lazy<ICommand>(() => (ICommand)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ICommand), _inner ?? ((IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                // The pointer from the factory is released only when it is non-zero; a zero
                // pointer skips the release.
                if (baseInspectablePtr != IntPtr.Zero)
                {
                    System.Runtime.InteropServices.Marshal.Release(baseInspectablePtr);
                }
            }
        }

        /// <summary>
        /// Adopts an existing native object by querying objRef for the default interface's IID,
        /// with no factory call.
        /// </summary>
        protected internal XamlUICommand(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IXamlUICommand).GetHelperType()));
            _defaultLazy = new Lazy<IXamlUICommand>(() => (IXamlUICommand)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IXamlUICommand), _inner));
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                {typeof(ICommand), new Lazy<ICommand>(() => (ICommand)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ICommand), _inner ?? ((IWinRTObject)this).NativeObject))},
            };
        }

        /// <summary>
        /// Used when a projected subclass passes the marker through base(_). It creates no native
        /// object and leaves _inner unassigned, so the default wrapper uses NativeObject.
        /// </summary>
        protected XamlUICommand(WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new Lazy<IXamlUICommand>(() => (IXamlUICommand)(object)new WinRT.IInspectable(((IWinRTObject)this).NativeObject));
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                {typeof(ICommand), new Lazy<ICommand>(() => (ICommand)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ICommand), _inner ?? ((IWinRTObject)this).NativeObject))},
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and iids accepted by IsOverridableInterface return NotHandled, so the
            // runtime's default lookup handles them.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means success. The caller gets GetRef's pointer, and the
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
