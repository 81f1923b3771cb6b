/*
 * Wraps a native Windows Runtime event-argument object that reports how an image load finished,
 * giving managed code a typed view of it. Every member works through the native reference in
 * _inner. Status is read through the lazily built default interface. Identity and hashing use the
 * raw native pointer, and interface queries are passed on to the native object. Instances come
 * from FromAbi rather than a public constructor.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.UI.Xaml.Media;
using WinRT;
using WinRT.Interop;
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(Windows.Foundation.UniversalApiContract), 262144U)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.15063.0")]
    public sealed partial class LoadedImageSourceLoadCompletedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native interface pointer used for identity and hashing, read from _inner when that is
        /// set.
        /// </summary>
        private IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private ILoadedImageSourceLoadCompletedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer yields null instead of a wrapper. Any other pointer goes to
        /// MarshalInspectable, which supplies the managed wrapper for that native object.
        /// </summary>
        public static LoadedImageSourceLoadCompletedEventArgs FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<LoadedImageSourceLoadCompletedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Equality means the native pointers are the same, so two wrappers over one native object
        /// compare equal. A null operand counts as IntPtr.Zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(LoadedImageSourceLoadCompletedEventArgs x, LoadedImageSourceLoadCompletedEventArgs y) => (x is object ? x.ThisPtr : IntPtr.Zero) == (y is object ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(LoadedImageSourceLoadCompletedEventArgs x, LoadedImageSourceLoadCompletedEventArgs y) => !(x == y);
        public bool Equals(LoadedImageSourceLoadCompletedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is LoadedImageSourceLoadCompletedEventArgs other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that are equal always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private ILoadedImageSourceLoadCompletedEventArgs AsInternal(InterfaceTag<ILoadedImageSourceLoadCompletedEventArgs> _) => _default;

        /// <summary>
        /// Each read calls into the native object through _default; nothing is cached on the
        /// managed side.
        /// </summary>
        public LoadedImageSourceLoadStatus Status => _default.Status;
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Leaves IInspectable, and any IID that IsOverridableInterface accepts, as NotHandled for
        /// default handling. Other IIDs are queried on the native object. On a non-negative result,
        /// ppv takes the pointer from GetRef before the using block disposes the temporary objRef.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            var nativeObj = ((IWinRTObject)this).NativeObject;
            if (nativeObj.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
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
        /// Builds a fresh single-interface view of _inner, typed as the default interface, the same
        /// shape that _default yields.
        /// </summary>
        ILoadedImageSourceLoadCompletedEventArgs jip() => (ILoadedImageSourceLoadCompletedEventArgs)(object)new SingleInterfaceOptimizedObject(typeof(ILoadedImageSourceLoadCompletedEventArgs), _inner);
    }
}
