/*
 * Wraps a native Windows Runtime image surface that loads asynchronously from a URI or a stream
 * and also serves as a composition surface. The static StartLoad methods call the native statics
 * object, which is created lazily, and return the surface at once. The outcome arrives later
 * through LoadCompleted, whose handlers are attached to the native object via _default. Size
 * properties, Dispose and the composition-surface view all forward to the native reference, and
 * equality compares native pointers. The static constructor sets _factory, which As depends on.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Numerics;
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
    public sealed partial class LoadedImageSurface : global::System.IDisposable, Windows.UI.Composition.ICompositionSurface, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        private ILoadedImageSurface _default => _defaultLazy.Value;
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Returns the surface before decoding has finished, so subscribe to LoadCompleted to learn
        /// when and how the load ended. desiredMaxSize is passed unchanged to the native call.
        /// </summary>
        public static LoadedImageSurface StartLoadFromUri(global::System.Uri uri, Windows.Foundation.Size desiredMaxSize)
        {
            return _ILoadedImageSurfaceStatics.Instance.StartLoadFromUri(uri, desiredMaxSize);
        }
        /// <summary>
        /// Calls the native overload that takes no desiredMaxSize argument.
        /// </summary>
        public static LoadedImageSurface StartLoadFromUri(global::System.Uri uri)
        {
            return _ILoadedImageSurfaceStatics.Instance.StartLoadFromUri(uri);
        }
        /// <summary>
        /// Stream counterpart of StartLoadFromUri. The stream is handed to the native call as it
        /// is, and completion is again reported through LoadCompleted.
        /// </summary>
        public static LoadedImageSurface StartLoadFromStream(Windows.Storage.Streams.IRandomAccessStream stream, Windows.Foundation.Size desiredMaxSize)
        {
            return _ILoadedImageSurfaceStatics.Instance.StartLoadFromStream(stream, desiredMaxSize);
        }
        /// <summary>
        /// Calls the native stream overload that takes no desiredMaxSize argument.
        /// </summary>
        public static LoadedImageSurface StartLoadFromStream(Windows.Storage.Streams.IRandomAccessStream stream)
        {
            return _ILoadedImageSurfaceStatics.Instance.StartLoadFromStream(stream);
        }
        /// <summary>
        /// A zero pointer returns null. Otherwise MarshalInspectable supplies the managed wrapper
        /// for the native surface.
        /// </summary>
        public static LoadedImageSurface FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<LoadedImageSurface>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native pointers, treating null as IntPtr.Zero, so two wrappers of the same
        /// native surface are equal and two nulls are equal.
        /// </summary>
        public static bool operator ==(LoadedImageSurface x, LoadedImageSurface y) => (x is object ? x.ThisPtr : IntPtr.Zero) == (y is object ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(LoadedImageSurface x, LoadedImageSurface y) => !(x == y);
        public bool Equals(LoadedImageSurface other) => this == other;
        public override bool Equals(object obj) => obj is LoadedImageSurface other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private ILoadedImageSurface AsInternal(InterfaceTag<ILoadedImageSurface> _) => _default;

        /// <summary>
        /// Adding or removing a handler goes straight to the native event through _default. The
        /// sender is this surface, and the arguments carry the load status.
        /// </summary>
        public event Windows.Foundation.TypedEventHandler<Windows.UI.Xaml.Media.LoadedImageSurface, Windows.UI.Xaml.Media.LoadedImageSourceLoadCompletedEventArgs> LoadCompleted
        {
            add
            {
                _default.LoadCompleted += value;
            }
            remove
            {
                _default.LoadCompleted -= value;
            }
        }
        /// <summary>
        /// Looks up the lazy IDisposable view stored in _lazyInterfaces under typeof(IDisposable)
        /// and forces it to be created on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => ((Lazy<global::System.IDisposable>)_lazyInterfaces[typeof(global::System.IDisposable)]).Value;
        /// <summary>
        /// Disposal is done through the native IDisposable view rather than by releasing anything
        /// in managed code.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();
        private Windows.UI.Composition.ICompositionSurface AsInternal(InterfaceTag<Windows.UI.Composition.ICompositionSurface> _) => ((Lazy<Windows.UI.Composition.ICompositionSurface>)_lazyInterfaces[typeof(Windows.UI.Composition.ICompositionSurface)]).Value;
        /// <summary>
        /// This and the two size properties below each read from the native object on every access.
        /// </summary>
        public Windows.Foundation.Size DecodedPhysicalSize => _default.DecodedPhysicalSize;
        public Windows.Foundation.Size DecodedSize => _default.DecodedSize;
        public Windows.Foundation.Size NaturalSize => _default.NaturalSize;
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// IInspectable, and any IID that IsOverridableInterface accepts, are left NotHandled.
        /// Other IIDs are queried on the native object, and on success ppv gets the GetRef pointer
        /// before the temporary objRef is disposed.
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
        /// Records the namespace and runtime class name that the activation factory resolves. This
        /// runs before any static member, including As, is used.
        /// </summary>
        static LoadedImageSurface()
        {
            _factory = new BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.LoadedImageSurface");
        }
        ILoadedImageSurface jiq() => (ILoadedImageSurface)(object)new SingleInterfaceOptimizedObject(typeof(ILoadedImageSurface), _inner);
        /// <summary>
        /// Unlike the default-interface builder above, this falls back to NativeObject when _inner
        /// is null.
        /// </summary>
        global::System.IDisposable jir() => (global::System.IDisposable)(object)new SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((IWinRTObject)this).NativeObject);
        Windows.UI.Composition.ICompositionSurface jis() => (Windows.UI.Composition.ICompositionSurface)(object)new SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.ICompositionSurface), _inner ?? ((IWinRTObject)this).NativeObject);

        internal partial class _ILoadedImageSurfaceStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Shared entry point for all the StartLoad methods. The WeakLazy created in the static
            /// constructor supplies the instance on first access.
            /// </summary>
            static internal ILoadedImageSurfaceStatics Instance => (ILoadedImageSurfaceStatics)(object)_instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            static _ILoadedImageSurfaceStatics()
            {
                _instance = new WeakLazy<_ILoadedImageSurfaceStatics>();
            }
        }
    }
}
