/*
 * Wraps the native event arguments raised when an access key is invoked, letting managed handlers
 * read and set the Handled flag on the native object. Construction either activates a new native
 * instance and registers the wrapper for it, or, through FromAbi, wraps an incoming pointer.
 * Besides the custom interface query, the class lists IDynamicInterfaceCastable, so the runtime
 * can consult it when the object is cast to an interface its type does not declare. Identity,
 * hashing and interface answers all come from the native pointer.
 */
using ABI.Windows.Foundation;
using ABI.Windows.UI.Xaml;
using System;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable 419
#pragma warning disable 1573
#pragma warning disable 1591

namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class AccessKeyInvokedEventArgs
        : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        private ObjectReference<IUnknownVftbl> _inner;

        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IAccessKeyInvokedEventArgs _default => _defaultLazy.Value;

        public AccessKeyInvokedEventArgs() : this(ActivationFactory<AccessKeyInvokedEventArgs>.ActivateInstance<IUnknownVftbl>())
        {
        // The chained constructor has already received the activated instance by the time this
        // body runs, so ThisPtr refers to it.
        ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
        ComWrappersHelper.Init(_inner , false);
        }
        // Statics
        public static AccessKeyInvokedEventArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<AccessKeyInvokedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Equality is by native pointer alone: two distinct wrappers over one native object are
        /// equal, and GetHashCode hashes the same pointer so hashed collections agree with ==.
        /// </summary>
        public static bool operator ==(AccessKeyInvokedEventArgs x, AccessKeyInvokedEventArgs y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : System.IntPtr.Zero);
        public static bool operator !=(AccessKeyInvokedEventArgs x, AccessKeyInvokedEventArgs y) => !(x == y);
        public bool Equals(AccessKeyInvokedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is AccessKeyInvokedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // interfaces

          bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
          WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }
          // exclusive interface methods
          private IAccessKeyInvokedEventArgs AsInternal(InterfaceTag<IAccessKeyInvokedEventArgs> _) => _default;

          // implemented interface methods
          public bool Handled { get => _default.Handled; set => _default.Handled = value; }
        
          // explicitly implemented protected or internal interface methods
          private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // The IInspectable query is declined here and left to the runtime's default handling.
            if (typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Returns a view of _inner limited to the default interface, cast through object to that
        /// interface type.
        /// </summary>
        private IAccessKeyInvokedEventArgs CreateDefaultInterface() =>
          (IAccessKeyInvokedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IAccessKeyInvokedEventArgs), _inner);

    }
}
