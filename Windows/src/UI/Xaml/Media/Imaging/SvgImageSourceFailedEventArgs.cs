/*
 * Wraps the native event arguments raised when an SVG image source fails to open, exposing the
 * load Status read from the default interface. Instances come from native pointers through
 * FromAbi, which maps a zero pointer to null. Equality and hashing compare native pointers.
 * GetInterface sends COM queries for every interface other than IInspectable to the wrapped
 * object.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]

    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public sealed partial class SvgImageSourceFailedEventArgs : ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private ISvgImageSourceFailedEventArgs _default => _defaultLazy.Value;

        // Customized static From method
        public static global::Windows.UI.Xaml.Media.Imaging.SvgImageSourceFailedEventArgs FromAbi(IntPtr thisPtr)
        {
            // A zero pointer gives null without touching MarshalInspectable; any other pointer is
            // marshalled to a managed instance.
            return thisPtr == IntPtr.Zero ? null : (global::Windows.UI.Xaml.Media.Imaging.SvgImageSourceFailedEventArgs)MarshalInspectable<global::Windows.UI.Xaml.Media.Imaging.SvgImageSourceFailedEventArgs>.FromAbi(thisPtr);
        }

        // Equality members
        public static bool operator ==(SvgImageSourceFailedEventArgs x, SvgImageSourceFailedEventArgs y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        /// <summary>
        /// Built on ==, which treats null as IntPtr.Zero, so two nulls are equal and null against a
        /// live instance is not.
        /// </summary>
        public static bool operator !=(SvgImageSourceFailedEventArgs x, SvgImageSourceFailedEventArgs y) => !(x == y);
        public bool Equals(SvgImageSourceFailedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is SvgImageSourceFailedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The class is sealed, so its native object can always be unwrapped directly.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject { get => true; }
        IObjectReference IWinRTObject.NativeObject { get => _inner; }
        private ISvgImageSourceFailedEventArgs AsInternal(InterfaceTag<ISvgImageSourceFailedEventArgs> _) => _default;

        public global::Windows.UI.Xaml.Media.Imaging.SvgImageSourceLoadStatus Status
        {
            // Read from the native object on each access; the value is not stored here.
            get => _default.Status;
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Returning false means GetInterface leaves only IInspectable to the runtime's default
            // handling.
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports iid.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives ppv its own reference, so disposing objRef when the using block
                    // ends leaves ppv valid.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            // Unsupported iids return here with ppv left at IntPtr.Zero.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
