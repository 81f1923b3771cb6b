/*
 * Exposes the native Windows.UI.Xaml.SizeHelper runtime class to .NET. The four static members
 * forward straight to _ISizeHelperStatics.Instance, a statics object created on first use through
 * WeakLazy. The static constructor builds the activation factory that As<I> queries. Instances
 * wrap a native reference in _inner, and equality, hashing and interface queries all go through
 * that native pointer.
 */
namespace Windows.UI.Xaml {
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SizeHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Prefers the pointer held by _inner; ==, Equals and GetHashCode use this address as the
        /// wrapper's identity.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private ISizeHelper _default => _defaultLazy.Value;

        /// <summary>
        /// Asks the activation factory built in the static constructor for interface I, so callers
        /// can reach factory-level interfaces that have no member here.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Each static member makes one call into the native statics object, and nothing is cached
        /// on the managed side.
        /// </summary>
        public static global::Windows.Foundation.Size FromDimensions(float width, float height)
        {
            return _ISizeHelperStatics.Instance.FromDimensions(width, height);
        }
        public static bool GetIsEmpty(global::Windows.Foundation.Size target)
        {
            return _ISizeHelperStatics.Instance.GetIsEmpty(target);
        }
        public static bool Equals(global::Windows.Foundation.Size target, global::Windows.Foundation.Size value)
        {
            return _ISizeHelperStatics.Instance.Equals(target, value);
        }
        public static global::Windows.Foundation.Size Empty
        {
            get => _ISizeHelperStatics.Instance.Empty;
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper, so a null ABI result passes straight
        /// through.
        /// </summary>
        public static SizeHelper FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<SizeHelper>.FromAbi(thisPtr);

        /// <summary>
        /// Null on either side counts as pointer zero, so two nulls are equal and null never equals
        /// a live wrapper. Two distinct wrappers over the same native object compare equal.
        /// </summary>
        public static bool operator ==(SizeHelper x, SizeHelper y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(SizeHelper x, SizeHelper y) => !(x == y);
        public bool Equals(SizeHelper other) => this == other;
        public override bool Equals(object obj) => obj is SizeHelper that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private ISizeHelper AsInternal(InterfaceTag<ISizeHelper> _) => _default;

        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        /// <summary>
        /// Answers native queries for an interface on this wrapper. ppv is cleared first so every
        /// NotHandled path leaves it zero.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid))
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // IInspectable is left to default handling instead of being forwarded to the native
            // reference.
            if (typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // A non-negative HRESULT from TryAs means the native object supports iid. GetRef hands
            // out its own counted pointer, so disposing objRef afterwards leaves ppv usable.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static SizeHelper()
        {
            // The two strings are the namespace and the full runtime class name used to locate the
            // native factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.SizeHelper");
        }
        private ISizeHelper pinterface__ISizeHelper() => (ISizeHelper)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(ISizeHelper), _inner));

        internal partial class _ISizeHelperStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static ISizeHelperStatics Instance
            {
                get => (ISizeHelperStatics)_instance.Value;
            }

            static _ISizeHelperStatics()
            {
                _instance = new global::WinRT.WeakLazy<_ISizeHelperStatics>();
            }

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
