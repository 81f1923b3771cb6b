/*
 * Wraps a native Windows Runtime object that exposes one Duration time span, and forwards reads
 * and writes through a lazily built IScalarTransition view held in _defaultLazy. Identity is the
 * native interface pointer: equality, hashing and FromAbi all work from ThisPtr, so two managed
 * wrappers over one native object compare equal. GetInterface answers native QueryInterface
 * requests by asking the wrapped reference. The nested factory class holds a shared, lazily built
 * factory reference.
 */
namespace Windows.UI.Xaml
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    public partial class ScalarTransition : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Prefers the wrapped _inner reference and otherwise falls back to the IWinRTObject native
        /// reference; every identity member below reads this pointer.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private Windows.UI.Xaml.IScalarTransition _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer maps to null; any other pointer goes to the marshaler, which supplies the
        /// managed wrapper for it.
        /// </summary>
        public static Windows.UI.Xaml.ScalarTransition FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.ScalarTransition>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares native pointers, with null counted as zero. Two nulls are equal, null never
        /// equals a live wrapper, and wrappers A and B over the same pointer P are equal even when
        /// they are different managed objects.
        /// </summary>
        public static bool operator ==(Windows.UI.Xaml.ScalarTransition x, Windows.UI.Xaml.ScalarTransition y) =>
            (x is null ? global::System.IntPtr.Zero : x.ThisPtr) ==
            (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Windows.UI.Xaml.ScalarTransition x, Windows.UI.Xaml.ScalarTransition y) => !(x == y);

        public bool Equals(Windows.UI.Xaml.ScalarTransition other) => this == other;

        public override bool Equals(object obj) => obj is Windows.UI.Xaml.ScalarTransition that && this == that;

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True only when the runtime type is exactly ScalarTransition; a subclass reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(Windows.UI.Xaml.ScalarTransition);

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private Windows.UI.Xaml.IScalarTransition AsInternal(InterfaceTag<Windows.UI.Xaml.IScalarTransition> _) => _default;

        public global::System.TimeSpan Duration
        {
            get => _default.Duration;
            set => _default.Duration = value;
        }

        internal partial class _IScalarTransitionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;

            internal static _IScalarTransitionFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IScalarTransitionFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IScalarTransitionFactory>();
            }
        }

        /// <summary>
        /// Subclasses may return true for an interface id so that GetInterface leaves it unhandled
        /// instead of forwarding it.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable interface ids are left NotHandled, so the default
            // runtime handling answers them rather than the wrapped object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports iid. GetRef hands
            // out a separate reference for the caller, and using disposes the temporary objRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
