/*
 * Exposes a Windows Runtime easing double key frame to managed code, and its easing function is
 * read and written on the native object. Constructing it activates a native instance. The internal
 * constructor then narrows that reference to the key frame interface and prepares a lazily created
 * default interface wrapper that the EasingFunction accessors use. Comparisons and hash codes
 * depend only on the native pointer, and native interface queries are answered by querying the
 * wrapped object. The static EasingFunctionProperty is fetched from a cached statics object, and
 * As reaches the activation factory set up in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
using WinRT.Interop;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class EasingDoubleKeyFrame : global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer to the native object, taken from _inner if present and otherwise from the
        /// IWinRTObject native reference.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        
        /// <summary>
        /// Resolves _defaultLazy, so the first property access creates the interface wrapper.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IEasingDoubleKeyFrame _default => _defaultLazy.Value;
        
        /// <summary>
        /// ActivateInstance yields a reference that the internal constructor stores in _inner
        /// before this body runs, which is why ThisPtr can be registered here.
        /// </summary>
        public EasingDoubleKeyFrame() :
                this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        
        public static I As<I>() => _factory.AsInterface<I>();
        public static global::Windows.UI.Xaml.DependencyProperty EasingFunctionProperty => _IEasingDoubleKeyFrameStatics.Instance.EasingFunctionProperty;
        /// <summary>
        /// Returns null for a zero pointer, and otherwise marshals the pointer into a wrapper.
        /// </summary>
        public new static global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame>.FromAbi(thisPtr);
        /// <summary>
        /// The base gets DerivedComposed.Instance so it builds no native object of its own; the
        /// reference passed in here is used instead.
        /// </summary>
        internal EasingDoubleKeyFrame(WinRT.IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IEasingDoubleKeyFrame IID, and the resulting reference backs
            // all later calls.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IEasingDoubleKeyFrame).GetHelperType()));
            _defaultLazy = new Lazy<IEasingDoubleKeyFrame>(() => (IEasingDoubleKeyFrame)new WinRT.SingleInterfaceOptimizedObject(typeof(IEasingDoubleKeyFrame), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero. Two null references compare equal,
        /// while a null and a live wrapper differ.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame x, global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame x, global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame other && this == other;

        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true here because the sealed class cannot have a managed subclass.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private global::Windows.UI.Xaml.Media.Animation.IEasingDoubleKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IEasingDoubleKeyFrame> _) => _default;
        
        public global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase EasingFunction
        {
            get => _default.EasingFunction;
            set => _default.EasingFunction = value;
        }
        
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Answers interface requests that native code makes against this managed wrapper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Set to zero up front so that every unhandled path returns a zero out pointer.
            ppv = IntPtr.Zero;
            // Overridable IIDs and IInspectable are returned unhandled so the runtime supplies its
            // own answer.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Succeeds when the returned HRESULT is zero or positive. The out pointer is taken
            // with GetRef before the using block disposes the temporary reference.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static EasingDoubleKeyFrame()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame");
        }

        internal partial class _IEasingDoubleKeyFrameStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// One statics object behind WeakLazy, shared by all reads of the dependency property.
            /// </summary>
            private static WeakLazy<_IEasingDoubleKeyFrameStatics> _instance = new WeakLazy<_IEasingDoubleKeyFrameStatics>();
            /// <summary>
            /// The cast works through IDynamicInterfaceCastable on the nested class.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IEasingDoubleKeyFrameStatics Instance => (IEasingDoubleKeyFrameStatics)_instance.Value;
            
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
