/*
 * Exposes a Windows Runtime easing point key frame to managed code, with its easing function
 * stored on the native object. Creating one activates a native instance and hands the reference to
 * the internal constructor. That constructor narrows the reference to the key frame interface and
 * sets up a lazily built default view for the EasingFunction accessors. Equality and hashing are
 * decided by the native pointer, and interface queries from native code are delegated to the
 * wrapped object. EasingFunctionProperty comes from a cached statics object, and As uses the
 * activation factory created in the static constructor.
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
    public sealed partial class EasingPointKeyFrame : global::Windows.UI.Xaml.Media.Animation.PointKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that drives equality and hashing; when _inner is null it falls back to
        /// the IWinRTObject reference.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        
        /// <summary>
        /// Resolved on first use from the Lazy assigned in the internal constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IEasingPointKeyFrame _default => _defaultLazy.Value;
        
        /// <summary>
        /// The chained constructor sets _inner before this body runs, so ThisPtr is valid for the
        /// registration that follows.
        /// </summary>
        public EasingPointKeyFrame() :
                this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Asks the static activation factory, not this instance, for interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        public static global::Windows.UI.Xaml.DependencyProperty EasingFunctionProperty => _IEasingPointKeyFrameStatics.Instance.EasingFunctionProperty;
        /// <summary>
        /// Yields null for a zero pointer; any other pointer is marshaled into a wrapper.
        /// </summary>
        public new static global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame>.FromAbi(thisPtr);
        /// <summary>
        /// DerivedComposed.Instance keeps the base from creating its own native object, because
        /// objRef provides it.
        /// </summary>
        internal EasingPointKeyFrame(WinRT.IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef by IID to IEasingPointKeyFrame, and the result is the reference all
            // member calls use.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IEasingPointKeyFrame).GetHelperType()));
            _defaultLazy = new Lazy<IEasingPointKeyFrame>(() => (IEasingPointKeyFrame)new WinRT.SingleInterfaceOptimizedObject(typeof(IEasingPointKeyFrame), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        /// <summary>
        /// Compares native pointers with null as zero. Two nulls are equal, and two wrappers over
        /// one native object are equal.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame x, global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame x, global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame other && this == other;

        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true, because a sealed class cannot have a managed subclass in between.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private global::Windows.UI.Xaml.Media.Animation.IEasingPointKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IEasingPointKeyFrame> _) => _default;
        
        public global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase EasingFunction
        {
            get => _default.EasingFunction;
            set => _default.EasingFunction = value;
        }
        
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Answers interface queries that native code makes on this wrapper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed first so that every unhandled path returns a zero pointer.
            ppv = IntPtr.Zero;
            // Leaves overridable IIDs and IInspectable to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Treats a zero or positive HRESULT as support for the IID. The temporary reference is
            // disposed once GetRef has produced the out pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static EasingPointKeyFrame()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.EasingPointKeyFrame");
        }

        internal partial class _IEasingPointKeyFrameStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// A single shared statics object cached behind WeakLazy.
            /// </summary>
            private static WeakLazy<_IEasingPointKeyFrameStatics> _instance = new WeakLazy<_IEasingPointKeyFrameStatics>();
            /// <summary>
            /// The cast to the statics interface relies on IDynamicInterfaceCastable on the nested
            /// class.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IEasingPointKeyFrameStatics Instance => (IEasingPointKeyFrameStatics)_instance.Value;
            
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
