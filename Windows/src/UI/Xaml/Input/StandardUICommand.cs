/*
 * Projects a native standard UI command as a subclass of XamlUICommand. Managed code can create
 * one empty or from a kind, wrap an existing one, or subclass it. Each path sets _inner, a lazy
 * default wrapper, and a lazy IStandardUICommand2 wrapper. The factory constructors pass this
 * instance as the outer object only for subclasses, and they release the returned pointer in a
 * finally block. GetInterface forwards native interface queries to the wrapped object.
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
    public partial class StandardUICommand :
        global::Windows.UI.Xaml.Input.XamlUICommand,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public StandardUICommand() : base(WinRT.DerivedComposed.Instance)
        {
            // For new StandardUICommand() this is false and null goes to the factory. For a
            // managed subclass it is true and this instance is passed.
            var derived = GetType() != typeof(StandardUICommand);
            var baseInspectable = derived ? this : null;
            // The factory returns the new native reference and also reports a pointer through
            // baseInspectablePtr, which the finally block releases.
            var composableObjRef = _IStandardUICommandFactory.Instance.CreateInstance(baseInspectable, out IntPtr baseInspectablePtr);
            try
            {
                // Sets _inner from the factory's result before any lazy wrapper can be evaluated.
                WinRT.ComWrappersHelper.Init(derived, this, composableObjRef, baseInspectablePtr, out _inner);
                _defaultLazy = new Lazy<IStandardUICommand>(() => (IStandardUICommand)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IStandardUICommand), _inner));
                _lazyInterfaces = new Dictionary<Type, object>()
                {
                    {typeof(IStandardUICommand2), new Lazy<IStandardUICommand2>(() => (IStandardUICommand2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IStandardUICommand2), _inner ?? ((IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                // Runs even if Init throws, so the pointer from the factory is released on every
                // path.
                System.Runtime.InteropServices.Marshal.Release(baseInspectablePtr);
            }
        }

        /// <summary>
        /// Follows the same steps as the parameterless constructor, but the factory's
        /// CreateInstanceWithKind receives kind as well.
        /// </summary>
        public StandardUICommand(global::Windows.UI.Xaml.Input.StandardUICommandKind kind) : base(WinRT.DerivedComposed.Instance)
        {
            var derived = GetType() != typeof(StandardUICommand);
            var baseInspectable = derived ? this : null;
            var composableObjRef = _IStandardUICommandFactory.Instance.CreateInstanceWithKind(kind, baseInspectable, out IntPtr baseInspectablePtr);
            try
            {
                WinRT.ComWrappersHelper.Init(derived, this, composableObjRef, baseInspectablePtr, out _inner);
                _defaultLazy = new Lazy<IStandardUICommand>(() => (IStandardUICommand)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IStandardUICommand), _inner));
                _lazyInterfaces = new Dictionary<Type, object>()
                {
                    {typeof(IStandardUICommand2), new Lazy<IStandardUICommand2>(() => (IStandardUICommand2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IStandardUICommand2), _inner ?? ((IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.Release(baseInspectablePtr);
            }
        }

        /// <summary>
        /// Adopts an existing native object by querying objRef for the default interface's IID,
        /// with no factory call.
        /// </summary>
        protected internal StandardUICommand(IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IStandardUICommand).GetHelperType()));
            _defaultLazy = new Lazy<IStandardUICommand>(() => (IStandardUICommand)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IStandardUICommand), _inner));
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                {typeof(IStandardUICommand2), new Lazy<IStandardUICommand2>(() => (IStandardUICommand2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IStandardUICommand2), _inner ?? ((IWinRTObject)this).NativeObject))},
            };
        }

        /// <summary>
        /// Used when a projected subclass passes the marker through base(_). No native object is
        /// created and _inner is not assigned here, so the default wrapper is built over
        /// NativeObject.
        /// </summary>
        protected StandardUICommand(WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new Lazy<IStandardUICommand>(() => (IStandardUICommand)(object)new WinRT.IInspectable(((IWinRTObject)this).NativeObject));
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                {typeof(IStandardUICommand2), new Lazy<IStandardUICommand2>(() => (IStandardUICommand2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IStandardUICommand2), _inner ?? ((IWinRTObject)this).NativeObject))},
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and iids accepted by IsOverridableInterface get NotHandled and are left
            // to the runtime.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports iid. The pointer from GetRef
            // goes to the caller, and the using block disposes the temporary reference.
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
