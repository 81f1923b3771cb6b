/*
 * Presents a native Windows Runtime event-arguments object as a .NET class that can be created,
 * compared and queried for interfaces from managed code. The public constructor activates a new
 * native object through the activation factory and then registers the wrapper for its pointer,
 * while FromAbi wraps a pointer that already exists. Identity rests on the native pointer, which
 * both the equality operators and GetHashCode read. Interface requests from native code are
 * answered by GetInterface from the wrapped object reference.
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
    public sealed partial class AccessKeyDisplayDismissedEventArgs
        : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject
    {

        private ObjectReference<IUnknownVftbl> _inner;

        /// <summary>
        /// Native pointer that defines identity for ==, Equals and GetHashCode, so two wrappers
        /// over the same native object count as equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IAccessKeyDisplayDismissedEventArgs _default => _defaultLazy.Value;

        public AccessKeyDisplayDismissedEventArgs() : this(ActivationFactory<AccessKeyDisplayDismissedEventArgs>.ActivateInstance<IUnknownVftbl>())
        {
        // Runs after the chained constructor has received the activated instance, so ThisPtr names
        // a live native object when the wrapper is registered against it.
        ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
        ComWrappersHelper.Init(_inner , false);
        }
        // Statics
        public static AccessKeyDisplayDismissedEventArgs FromAbi(nint thisPtr)
        {
            // A zero pointer yields null rather than a wrapper over nothing.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<AccessKeyDisplayDismissedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// A null side counts as pointer zero: two nulls are equal, while null against a wrapper
        /// with pointer 0x1234 compares zero with 0x1234 and is unequal.
        /// </summary>
        public static bool operator ==(AccessKeyDisplayDismissedEventArgs x, AccessKeyDisplayDismissedEventArgs y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : System.IntPtr.Zero);
        public static bool operator !=(AccessKeyDisplayDismissedEventArgs x, AccessKeyDisplayDismissedEventArgs y) => !(x == y);
        public bool Equals(AccessKeyDisplayDismissedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is AccessKeyDisplayDismissedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // interfaces

          bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
          WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }
          // exclusive interface methods
          private IAccessKeyDisplayDismissedEventArgs AsInternal(InterfaceTag<IAccessKeyDisplayDismissedEventArgs> _) => _default;

          // explicitly implemented protected or internal interface methods
          private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, so any value at or above zero is success; GetRef hands the
            // caller its own reference before the using block releases the temporary one.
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

        private IAccessKeyDisplayDismissedEventArgs CreateDefaultInterface() =>
          (IAccessKeyDisplayDismissedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IAccessKeyDisplayDismissedEventArgs), _inner);

    }
}
