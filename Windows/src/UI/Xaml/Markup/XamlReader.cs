/*
 * Gives managed code the XAML reader's static loading calls by forwarding them to a native statics
 * object. The static constructor creates the activation factory from the namespace and runtime
 * class name, and As<I> asks that factory for an interface. Load and
 * LoadWithInitialTemplateValidation pass the markup string to a nested statics wrapper obtained
 * through a WeakLazy. Each load returns its result typed only as object, so callers cast it
 * themselves.
 */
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
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class XamlReader
        : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject
    {

        private ObjectReference<IUnknownVftbl> _inner;

        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IXamlReader _default => _defaultLazy.Value;

        // Statics
        public static I As<I>()
        {
            // Returns the activation factory viewed as I, for interfaces beyond the two load
            // calls.
            return _factory.AsInterface<I>();
        }
        public static object Load(string xaml)
        {
            // The markup string goes to the native statics object as is; no parsing or validation
            // happens in this wrapper.
            return _IXamlReaderStatics.Instance.Load(xaml);
        }
        public static object LoadWithInitialTemplateValidation(string xaml)
        {
            // Same forwarding as Load, through the other statics method.
            return _IXamlReaderStatics.Instance.LoadWithInitialTemplateValidation(xaml);
        }
        public static XamlReader FromAbi(nint thisPtr)
        {
            // A zero pointer from native code becomes null instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<XamlReader>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null on either side compares as pointer zero; two wrappers are equal exactly when they
        /// hold the same native pointer, and GetHashCode hashes that same pointer.
        /// </summary>
        public static bool operator ==(XamlReader x, XamlReader y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : System.IntPtr.Zero);
        public static bool operator !=(XamlReader x, XamlReader y) => !(x == y);
        public bool Equals(XamlReader other) => this == other;
        public override bool Equals(object obj) => obj is XamlReader that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // interfaces

          bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
          WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }
          // exclusive interface methods
          private IXamlReader AsInternal(InterfaceTag<IXamlReader> _) => _default;

          // explicitly implemented protected or internal interface methods
          private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // IInspectable is declined so the runtime supplies its own handling for that
            // interface.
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

        static XamlReader()
        {
            // Namespace and full runtime class name from which the activation factory used by
            // As<I> is found.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Markup", "Windows.UI.Xaml.Markup.XamlReader");
        }

        private IXamlReader CreateDefaultInterface() =>
          (IXamlReader)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IXamlReader), _inner);

        internal partial class _IXamlReaderStatics : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Each read takes the WeakLazy value and casts it to the statics interface that Load
            /// and LoadWithInitialTemplateValidation call.
            /// </summary>
            internal static IXamlReaderStatics Instance => (IXamlReaderStatics)_instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _obj; }
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IXamlReaderStatics()
            {
                _instance = new WinRT.WeakLazy<_IXamlReaderStatics>();
            }
        }
    }
}
