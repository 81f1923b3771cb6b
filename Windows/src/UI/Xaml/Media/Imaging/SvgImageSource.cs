/*
 * Wraps a native Windows Runtime SVG image source in a managed ImageSource. It can be created
 * empty or from a URI, loaded from a stream, and sized for rasterization in pixels. Instance
 * members forward to the default interface, which is built lazily from _inner. The dependency
 * property identifiers come from a separate statics object, and creation goes through a factory
 * object; each of these is resolved on first use. The Opened and OpenFailed events are attached
 * directly on the native object, and SetSourceAsync hands back the native async operation with its
 * load status. Equality and hashing compare the native pointer.
 */
using System;
using System.Collections.Generic;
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
    public partial class SvgImageSource : global::Windows.UI.Xaml.Media.ImageSource, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when it is set. When it is null, as after the DerivedComposed constructor,
        /// the pointer comes from IWinRTObject.NativeObject.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private ISvgImageSource _default => _defaultLazy.Value;

        static SvgImageSource()
        {
            // The activation factory is addressed by namespace and full runtime class name; As<T>
            // resolves interfaces through it.
            _factory = new BaseActivationFactory("Windows.UI.Xaml.Media.Imaging", "Windows.UI.Xaml.Media.Imaging.SvgImageSource");
        }

        // Constructor
        public SvgImageSource() : base(DerivedComposed.Instance)
        {
            // hasInner is true only for a managed subclass, which is then passed as the outer
            // object so the native instance is composed with it. Otherwise null is passed.
            bool hasInner = this.GetType() != typeof(SvgImageSource);
            var __this = hasInner ? this : null;
            // CreateInstance receives no source, so UriSource or SetSourceAsync supplies the image
            // later.
            var ____objRef = _ISvgImageSourceFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Init fills _inner before _defaultLazy can be evaluated by any forwarding member.
                ComWrappersHelper.Init(hasInner, this, ____objRef, __innerInterface, out _inner);
                _defaultLazy = new Lazy<ISvgImageSource>(() => (ISvgImageSource)new SingleInterfaceOptimizedObject(typeof(ISvgImageSource), _inner));
                _lazyInterfaces = new Dictionary<Type, object>();
            }
            finally
            {
                // Runs even if Init throws, releasing the reference carried by the raw inner
                // pointer from the factory's out parameter.
                Marshal.Release(__innerInterface);
            }
        }
        // Constructor
        public SvgImageSource(global::System.Uri uriSource) : base(DerivedComposed.Instance)
        {
            bool hasInner = this.GetType() != typeof(SvgImageSource);
            var __this = hasInner ? this : null;
            // Passes the URI to the factory, so the source is set at creation instead of through
            // the UriSource setter.
            var ____objRef = _ISvgImageSourceFactory.Instance.CreateInstanceWithUriSource(uriSource, __this, out var __innerInterface);
            try
            {
                ComWrappersHelper.Init(hasInner, this, ____objRef, __innerInterface, out _inner);
                _defaultLazy = new Lazy<ISvgImageSource>(() => (ISvgImageSource)new SingleInterfaceOptimizedObject(typeof(ISvgImageSource), _inner));
                _lazyInterfaces = new Dictionary<Type, object>();
            }
            finally
            {
                Marshal.Release(__innerInterface);
            }
        }

        /// <summary>
        /// Creates a WinRT activation factory for the type and returns a projection of the requested interface.
        /// </summary>
        /// <typeparam name="T">The projection type.</typeparam>
        /// <returns>An instance of type T</returns>
        /// <exception cref="System.InvalidCastException">If the underlying WinRT type does not support the requested interface.</exception>
        public static T As<T>()
        {
            // Works on the class's activation factory, not on any instance, so it needs no
            // constructed SvgImageSource.
            return _factory.AsInterface<T>();
        }

        // Static properties
        public static global::Windows.UI.Xaml.DependencyProperty RasterizePixelHeightProperty
        {
            // Every read goes through _ISvgImageSourceStatics.Instance; no identifier is cached in
            // this class.
            get => _ISvgImageSourceStatics.Instance.RasterizePixelHeightProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty RasterizePixelWidthProperty
        {
            get => _ISvgImageSourceStatics.Instance.RasterizePixelWidthProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty UriSourceProperty
        {
            get => _ISvgImageSourceStatics.Instance.UriSourceProperty;
        }

        // Customized static From method
        public static global::Windows.UI.Xaml.Media.Imaging.SvgImageSource FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : (global::Windows.UI.Xaml.Media.Imaging.SvgImageSource)MarshalInspectable<global::Windows.UI.Xaml.Media.Imaging.SvgImageSource>.FromAbi(thisPtr);
        }

        // Constructor for base interface
        protected internal SvgImageSource(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Queries objRef for the ISvgImageSource interface ID and stores the result as _inner,
            // whatever interface objRef was obtained for.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(ISvgImageSource))));
            _defaultLazy = new Lazy<ISvgImageSource>(() => (ISvgImageSource)new SingleInterfaceOptimizedObject(typeof(ISvgImageSource), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        // Equality members
        public static bool operator ==(SvgImageSource x, SvgImageSource y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        /// <summary>
        /// Built on ==, where a null operand counts as IntPtr.Zero. Two nulls are equal, while null
        /// against a live object is unequal.
        /// </summary>
        public static bool operator !=(SvgImageSource x, SvgImageSource y) => !(x == y);
        public bool Equals(SvgImageSource other) => this == other;
        public override bool Equals(object obj) => obj is SvgImageSource that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // Default constructor for "override" case
        protected SvgImageSource(DerivedComposed _) : base(_)
        {
            // Leaves _inner unset. The default interface is built from NativeObject as an
            // IInspectable on first use.
            _defaultLazy = new Lazy<ISvgImageSource>(() => (ISvgImageSource)new IInspectable(((IWinRTObject)this).NativeObject));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// True only for the exact type, so a managed subclass is never replaced by its unwrapped
        /// native object.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject { get => this.GetType() == typeof(SvgImageSource); }
        IObjectReference IWinRTObject.NativeObject { get => _inner; }

        internal partial class _ISvgImageSourceFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            static _ISvgImageSourceFactory()
            {
                // WeakLazy delays creating the factory until Instance is first read.
                _instance = new WeakLazy<_ISvgImageSourceFactory>();
            }

            private IntPtr ThisPtr => _obj.ThisPtr;
            internal static _ISvgImageSourceFactory Instance => _instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
        }

        internal partial class _ISvgImageSourceStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            static _ISvgImageSourceStatics()
            {
                _instance = new WeakLazy<_ISvgImageSourceStatics>();
            }

            /// <summary>
            /// The cast through object makes this a run-time cast, which IDynamicInterfaceCastable
            /// can satisfy from the native object.
            /// </summary>
            internal static ISvgImageSourceStatics Instance => (ISvgImageSourceStatics)(object)_instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
        }

        // RCW helper for default interface property/method implementation
        private ISvgImageSource AsInternal(InterfaceTag<ISvgImageSource> _)
        {
            return _default;
        }

        public global::Windows.Foundation.IAsyncOperation<global::Windows.UI.Xaml.Media.Imaging.SvgImageSourceLoadStatus> SetSourceAsync(global::Windows.Storage.Streams.IRandomAccessStream streamSource)
        {
            // Returns the native async operation unchanged. Its result is the
            // SvgImageSourceLoadStatus of reading streamSource.
            return _default.SetSourceAsync(streamSource);
        }

        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.Media.Imaging.SvgImageSource, global::Windows.UI.Xaml.Media.Imaging.SvgImageSourceFailedEventArgs> OpenFailed
        {
            add
            {
                // Handlers are added through the default interface, so subscribing also creates
                // _default if it does not exist yet.
                _default.OpenFailed += value;
            }
            remove
            {
                _default.OpenFailed -= value;
            }
        }
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.Media.Imaging.SvgImageSource, global::Windows.UI.Xaml.Media.Imaging.SvgImageSourceOpenedEventArgs> Opened
        {
            add
            {
                // Removal must go through the same default interface that added the handler.
                _default.Opened += value;
            }
            remove
            {
                _default.Opened -= value;
            }
        }

        // Properties
        public double RasterizePixelHeight
        {
            // Reads and writes pass straight to the native object, with no local copy or range
            // check in this class.
            get => _default.RasterizePixelHeight;
            set => _default.RasterizePixelHeight = value;
        }
        public double RasterizePixelWidth
        {
            get => _default.RasterizePixelWidth;
            set => _default.RasterizePixelWidth = value;
        }
        public global::System.Uri UriSource
        {
            // The Uri is marshalled on each get and set; this class stores no value of its own.
            get => _default.UriSource;
            set => _default.UriSource = value;
        }

        protected override bool IsOverridableInterface(Guid iid)
        {
            // Adds no overridable interfaces beyond what the base class reports.
            return base.IsOverridableInterface(iid);
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;

            // Overridable interfaces and IInspectable are left to the runtime's default handling
            // rather than answered from the native object.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports iid.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives ppv its own reference, so disposing objRef afterwards does not
                    // invalidate it.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            // Unsupported iids end here with ppv still IntPtr.Zero.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
