/*
 * Wraps a native RenderedEventArgs for read-only use, with FrameDuration read from the lazily
 * created default interface over _inner. Wrappers are obtained from native pointers through
 * FromAbi. Equality and hashing compare native pointers. This class has no base class, so
 * IsOverridableInterface is a plain false, and the only interface declined in queries is
 * IInspectable.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x60000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class RenderedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.IRenderedEventArgs _default => _defaultLazy.Value;
        public static global::Windows.UI.Xaml.Media.RenderedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            // Null input pointer means null result, not a wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            else return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.RenderedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null is treated as IntPtr.Zero, so two nulls are equal and null never matches a wrapper
        /// with a real pointer.
        /// </summary>
        public static bool operator ==(RenderedEventArgs x, RenderedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(RenderedEventArgs x, RenderedEventArgs y) => !(x == y);
        public bool Equals(RenderedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is RenderedEventArgs that && this == that;
        /// <summary>
        /// Keyed on the native pointer so the hash agrees with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.IRenderedEventArgs AsInternal(global::Windows.UI.Xaml.Media.RenderedEventArgs.InterfaceTag<global::Windows.UI.Xaml.Media.IRenderedEventArgs> _) => _default;
        /// <summary>
        /// Fetched from the native object on each read and not cached.
        /// </summary>
        public global::System.TimeSpan FrameDuration => _default.FrameDuration;
        /// <summary>
        /// Always false, so the first condition in GetInterface never holds and only the
        /// IInspectable check can decline a query.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any HRESULT of zero or above means the native object supports iid. GetRef takes a
            // fresh reference for ppv before objRef is disposed.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The native object does not support iid, so ppv remains zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.UI.Xaml.Media.IRenderedEventArgs CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.IRenderedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRenderedEventArgs), _inner);
    }
}
