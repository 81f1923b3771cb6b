/*
 * Wraps a native Windows Runtime surface image source in a managed ImageSource. The native object
 * is created through a factory interface from pixel dimensions and, optionally, an opacity flag.
 * Each constructor stores the native object reference in _inner and sets up _defaultLazy, so the
 * default interface wrapper is built only on first use. Equality and hashing compare the native
 * pointer, so two wrappers over the same native object are equal. COM interface queries arrive
 * through GetInterface, which sends every interface that is not overridable to the wrapped native
 * object.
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

    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SurfaceImageSource : global::Windows.UI.Xaml.Media.ImageSource, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when it is set. When it is null, as after the DerivedComposed constructor,
        /// the pointer comes from the object reference exposed through IWinRTObject.NativeObject.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private ISurfaceImageSource _default => _defaultLazy.Value;

        // Constructor
        public SurfaceImageSource(int pixelWidth, int pixelHeight) : base(DerivedComposed.Instance)
        {
            // hasInner is true only for a managed subclass. In that case this is passed as the
            // outer object, so the native instance is composed with the derived managed type.
            // Otherwise null is passed and no composition takes place.
            bool hasInner = this.GetType() != typeof(SurfaceImageSource);
            var __this = hasInner ? this : null;
            var ____objRef = _ISurfaceImageSourceFactory.Instance.CreateInstanceWithDimensions(pixelWidth, pixelHeight, __this, out var __innerInterface);
            try
            {
                // Init fills _inner from the returned reference and the inner interface pointer
                // before anything that reads _default can run.
                ComWrappersHelper.Init(hasInner, this, ____objRef, __innerInterface, out _inner);
                _defaultLazy = new Lazy<ISurfaceImageSource>(() => (ISurfaceImageSource)new SingleInterfaceOptimizedObject(typeof(ISurfaceImageSource), _inner));
                _lazyInterfaces = new Dictionary<Type, object>();
            }
            finally
            {
                // Runs even when Init throws, so the reference carried by the raw inner pointer
                // from the factory's out parameter is always released.
                Marshal.Release(__innerInterface);
            }
        }
        // Constructor
        public SurfaceImageSource(int pixelWidth, int pixelHeight, bool isOpaque) : base(DerivedComposed.Instance)
        {
            bool hasInner = this.GetType() != typeof(SurfaceImageSource);
            var __this = hasInner ? this : null;
            // Same path as the two-argument constructor, except that isOpaque is passed to the
            // native factory.
            var ____objRef = _ISurfaceImageSourceFactory.Instance.CreateInstanceWithDimensionsAndOpacity(pixelWidth, pixelHeight, isOpaque, __this, out var __innerInterface);
            try
            {
                ComWrappersHelper.Init(hasInner, this, ____objRef, __innerInterface, out _inner);
                _defaultLazy = new Lazy<ISurfaceImageSource>(() => (ISurfaceImageSource)new SingleInterfaceOptimizedObject(typeof(ISurfaceImageSource), _inner));
                _lazyInterfaces = new Dictionary<Type, object>();
            }
            finally
            {
                Marshal.Release(__innerInterface);
            }
        }

        // Customized static From method
        public static global::Windows.UI.Xaml.Media.Imaging.SurfaceImageSource FromAbi(IntPtr thisPtr)
        {
            return thisPtr == IntPtr.Zero ? null : (global::Windows.UI.Xaml.Media.Imaging.SurfaceImageSource)MarshalInspectable<global::Windows.UI.Xaml.Media.Imaging.SurfaceImageSource>.FromAbi(thisPtr);
        }

        // Constructor for base interface
        protected internal SurfaceImageSource(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Queries objRef for the interface ID of the ISurfaceImageSource helper type. This
            // keeps _inner on that interface, whatever interface objRef was first obtained for.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(ISurfaceImageSource))));
            _defaultLazy = new Lazy<ISurfaceImageSource>(() => (ISurfaceImageSource)new SingleInterfaceOptimizedObject(typeof(ISurfaceImageSource), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        // Equality members
        public static bool operator ==(SurfaceImageSource x, SurfaceImageSource y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        /// <summary>
        /// Built on ==, which maps a null operand to IntPtr.Zero. Two nulls compare equal, while a
        /// null against a live wrapper compares zero with a nonzero pointer and is unequal.
        /// </summary>
        public static bool operator !=(SurfaceImageSource x, SurfaceImageSource y) => !(x == y);
        public bool Equals(SurfaceImageSource other) => this == other;
        public override bool Equals(object obj) => obj is SurfaceImageSource that && this == that;
        /// <summary>
        /// Hashes the same native pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // Default constructor for "override" case
        protected SurfaceImageSource(DerivedComposed _) : base(_)
        {
            // No _inner is set here. The default interface is built from NativeObject as an
            // IInspectable the first time it is needed.
            _defaultLazy = new Lazy<ISurfaceImageSource>(() => (ISurfaceImageSource)new IInspectable(((IWinRTObject)this).NativeObject));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// True only for the exact type. A managed subclass reports false, so its native object is
        /// not unwrapped in place of the managed instance.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject { get => this.GetType() == typeof(SurfaceImageSource); }
        IObjectReference IWinRTObject.NativeObject { get => _inner; }

        internal partial class _ISurfaceImageSourceFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            static _ISurfaceImageSourceFactory()
            {
                // WeakLazy defers creating the factory until Instance is first read.
                _instance = new WeakLazy<_ISurfaceImageSourceFactory>();
            }

            private IntPtr ThisPtr => _obj.ThisPtr;
            internal static _ISurfaceImageSourceFactory Instance => _instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
        }

        // RCW helper for default interface property/method implementation
        private ISurfaceImageSource AsInternal(InterfaceTag<ISurfaceImageSource> _)
        {
            return _default;
        }

        /// <summary>
        /// Adds no interfaces of its own; the base class decides which IIDs are overridable.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;

            // Overridable interfaces and IInspectable return NotHandled, so the runtime applies
            // its default handling instead of handing out the native object's pointer.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and a non-negative value means the native object supports
            // iid.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives ppv its own reference, so disposing the temporary objRef when
                    // the using block ends leaves ppv valid.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            // Reached when the native object does not support iid, with ppv left at IntPtr.Zero.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
