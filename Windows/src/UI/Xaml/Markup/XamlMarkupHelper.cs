/*
 * Exposes the XAML markup helper's static operations to managed code by forwarding each call to a
 * native object. The static constructor creates the activation factory from the namespace and
 * runtime class name. As<I> asks that factory for an interface, and UnloadObject goes through a
 * nested statics wrapper whose instance comes from a WeakLazy. Wrappers over existing native
 * pointers come through FromAbi and compare by that pointer.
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

namespace Windows.UI.Xaml.Markup
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public sealed partial class XamlMarkupHelper
        : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject
    {

        private ObjectReference<IUnknownVftbl> _inner;

        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IXamlMarkupHelper _default => _defaultLazy.Value;

        // Statics
        public static I As<I>()
        {
            // Casts the activation factory to I; the factory exists by then because the static
            // constructor runs before any static member is used.
            return _factory.AsInterface<I>();
        }
        public static void UnloadObject(global::Windows.UI.Xaml.DependencyObject element)
        {
            // No check of element happens here; it is passed straight to the native statics
            // object.
            _IXamlMarkupHelperStatics.Instance.UnloadObject(element);
        }
        public static XamlMarkupHelper FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<XamlMarkupHelper>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null on either side counts as pointer zero, so null == null is true and null never
        /// equals a wrapper whose pointer is nonzero.
        /// </summary>
        public static bool operator ==(XamlMarkupHelper x, XamlMarkupHelper y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : System.IntPtr.Zero);
        public static bool operator !=(XamlMarkupHelper x, XamlMarkupHelper y) => !(x == y);
        public bool Equals(XamlMarkupHelper other) => this == other;
        public override bool Equals(object obj) => obj is XamlMarkupHelper that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // interfaces

          bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
          WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }
          // exclusive interface methods
          private IXamlMarkupHelper AsInternal(InterfaceTag<IXamlMarkupHelper> _) => _default;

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

            // Any IID other than IInspectable is looked up on the wrapped object; on success the
            // caller receives its own reference from GetRef and the temporary one is released by
            // the using block.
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

        static XamlMarkupHelper()
        {
            // The two strings are the namespace and the full runtime class name from which the
            // activation factory used by As<I> is located.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Markup", "Windows.UI.Xaml.Markup.XamlMarkupHelper");
        }

        private IXamlMarkupHelper CreateDefaultInterface() =>
          (IXamlMarkupHelper)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IXamlMarkupHelper), _inner);

        internal partial class _IXamlMarkupHelperStatics : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// The WeakLazy yields the statics wrapper, which is cast to the statics interface each
            /// time Instance is read.
            /// </summary>
            internal static IXamlMarkupHelperStatics Instance => (IXamlMarkupHelperStatics)_instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _obj; }
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IXamlMarkupHelperStatics()
            {
                _instance = new WinRT.WeakLazy<_IXamlMarkupHelperStatics>();
            }
        }
    }
}
