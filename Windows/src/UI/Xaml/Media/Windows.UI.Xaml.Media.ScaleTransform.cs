/*
 * Wraps a native Windows Runtime ScaleTransform so .NET code can create one, read and write its
 * scale factors and centre point, and compare instances. Because the class is sealed, construction
 * takes one path: a native instance is activated, the object-reference constructor stores it in
 * _inner, and then the wrapper is registered for the native pointer. Instance properties call
 * through a default interface that is built lazily from _inner. Static dependency property
 * identifiers come from a statics wrapper, and As<I> casts an activation factory made in the
 * static constructor.
 */
#pragma warning disable CS0108
using System;
using System.Runtime.InteropServices;
using WinRT;

namespace Windows.UI.Xaml.Media
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ScaleTransform : global::Windows.UI.Xaml.Media.Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Takes the pointer from _inner when it is set, and otherwise from the IWinRTObject
        /// NativeObject property.
        /// </summary>
        private IntPtr ThisPtr
        {
            get
            {
                if ((object)_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// The default interface is created on first read, from the lazy value set up in the
        /// object-reference constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IScaleTransform _default => _defaultLazy.Value;
        /// <summary>
        /// The this(...) call sets _inner from the activated object before this body runs; reading
        /// ThisPtr before that point would find _inner null.
        /// </summary>
        public ScaleTransform() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.ScaleTransform>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // false is passed as Init's second argument, whereas the composed constructors
            // elsewhere pass true only for subclasses.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// The activation factory from the static constructor is cast to the requested interface.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// These four identifiers are read through the statics wrapper on every access and are not
        /// stored in this class.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty CenterXProperty => _IScaleTransformStatics.Instance.CenterXProperty;
        public static global::Windows.UI.Xaml.DependencyProperty CenterYProperty => _IScaleTransformStatics.Instance.CenterYProperty;
        public static global::Windows.UI.Xaml.DependencyProperty ScaleXProperty => _IScaleTransformStatics.Instance.ScaleXProperty;
        public static global::Windows.UI.Xaml.DependencyProperty ScaleYProperty => _IScaleTransformStatics.Instance.ScaleYProperty;
        /// <summary>
        /// A zero pointer gives null; any other pointer is resolved by MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.ScaleTransform FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.ScaleTransform>.FromAbi(thisPtr); 
        }

        /// <summary>
        /// Narrows objRef to the IScaleTransform IID without activating a new object. FromAbi and
        /// the public constructor both end up here.
        /// </summary>
        internal ScaleTransform(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) 
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IScaleTransform))));
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.IScaleTransform>(() => (global::Windows.UI.Xaml.Media.IScaleTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IScaleTransform), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// A null side is treated as pointer zero, so null == null holds and null never equals a
        /// live wrapper.
        /// </summary>
        public static bool operator ==(ScaleTransform x, ScaleTransform y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ScaleTransform x, ScaleTransform y) => !(x == y);
        public bool Equals(ScaleTransform other) => this == other;
        public override bool Equals(object obj) => obj is ScaleTransform other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, which keeps hashing and equality consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// This is always true, since the sealed class has no subclasses that could report
        /// otherwise.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.IScaleTransform AsInternal(global::WinRT.Interop._Module.InterfaceTag<global::Windows.UI.Xaml.Media.IScaleTransform> _) => _default;
        /// <summary>
        /// Each get or set is a call to the native object through _default; no range check or
        /// caching happens here.
        /// </summary>
        public double CenterX
        {
            get => _default.CenterX;
            set => _default.CenterX = value;
        }
        public double CenterY
        {
            get => _default.CenterY;
            set => _default.CenterY = value;
        }
        /// <summary>
        /// Behaves like CenterX: the value passes straight to the native ScaleX, unchecked.
        /// </summary>
        public double ScaleX
        {
            get => _default.ScaleX;
            set => _default.ScaleX = value;
        }
        public double ScaleY
        {
            get => _default.ScaleY;
            set => _default.ScaleY = value;
        }
        protected override bool IsOverridableInterface(Guid iid) =>
            base.IsOverridableInterface(iid);
        /// <summary>
        /// Returns NotHandled for overridable IIDs and for the IInspectable IID; the native object
        /// answers every other IID.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller gets an added reference through ppv, and objRef is released when
                    // the using block ends.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

#pragma warning disable CA1416
        /// <summary>
        /// As&lt;I&gt; reads the factory built here from the namespace and runtime class name.
        /// </summary>
        static ScaleTransform()
        {
            _factory = new BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.ScaleTransform");
        }
        internal partial class _IScaleTransformStatics : global::WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// The WeakLazy value is cast to IScaleTransformStatics through object, so the cast is
            /// checked at run time rather than at compile time.
            /// </summary>
            internal static IScaleTransformStatics Instance => (IScaleTransformStatics)(object)_instance.Value;
            IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Sets up the WeakLazy holder before Instance is first read.
            /// </summary>
            static _IScaleTransformStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IScaleTransformStatics>();
            }
        }
    }
}
