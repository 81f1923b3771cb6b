/*
 * Wraps a Windows Runtime easing color key frame so managed code can get and set its easing
 * function on the native object. The public constructor activates a native instance and passes its
 * reference to the internal constructor. That constructor narrows the reference to the key frame
 * interface and sets up a lazily built default view, which every property call goes through.
 * Equality and hashing use the native pointer, and interface queries from native code are
 * forwarded to the wrapped object. Static members reach the runtime class through the activation
 * factory built in the static constructor and a shared statics object.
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
    public sealed partial class EasingColorKeyFrame : global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that equality and hashing are based on; when _inner is null it is read
        /// through the IWinRTObject view instead.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        
        /// <summary>
        /// Built on first access by the Lazy that the internal constructor assigns, so no interface
        /// wrapper exists until a member is used.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IEasingColorKeyFrame _default => _defaultLazy.Value;
        
        /// <summary>
        /// The chained internal constructor runs first and assigns _inner, so ThisPtr is already
        /// valid when the body registers this wrapper against that pointer.
        /// </summary>
        public EasingColorKeyFrame() :
                this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// Queries the class activation factory from the static constructor, not any instance, for
        /// interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        public static global::Windows.UI.Xaml.DependencyProperty EasingFunctionProperty => _IEasingColorKeyFrameStatics.Instance.EasingFunctionProperty;
        /// <summary>
        /// A zero pointer gives null rather than a wrapper.
        /// </summary>
        public new static global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame>.FromAbi(thisPtr);
        /// <summary>
        /// Passing DerivedComposed.Instance stops the base from creating its own native object,
        /// because this constructor supplies the reference.
        /// </summary>
        internal EasingColorKeyFrame(WinRT.IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            // Asks the incoming reference for the key frame interface by IID, and every member
            // call then goes through the result.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IEasingColorKeyFrame).GetHelperType()));
            _defaultLazy = new Lazy<IEasingColorKeyFrame>(() => (IEasingColorKeyFrame)new WinRT.SingleInterfaceOptimizedObject(typeof(IEasingColorKeyFrame), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        /// <summary>
        /// A null operand counts as pointer zero. Two nulls are equal, a null and a live wrapper
        /// are not, and two wrappers over one native object are equal.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame x, global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame x, global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame other && this == other;

        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// The class is sealed, so no managed subclass can stand between this wrapper and the
        /// native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private global::Windows.UI.Xaml.Media.Animation.IEasingColorKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IEasingColorKeyFrame> _) => _default;
        
        public global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase EasingFunction
        {
            get => _default.EasingFunction;
            set => _default.EasingFunction = value;
        }
        
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Called when native code asks this wrapper for an interface pointer by IID.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared first so that every NotHandled return leaves the out pointer at zero.
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports the IID. The temporary
            // reference is disposed after GetRef hands out the pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static EasingColorKeyFrame()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.EasingColorKeyFrame");
        }

        internal partial class _IEasingColorKeyFrameStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Cached through WeakLazy and shared by every read of EasingFunctionProperty.
            /// </summary>
            private static WeakLazy<_IEasingColorKeyFrameStatics> _instance = new WeakLazy<_IEasingColorKeyFrameStatics>();
            /// <summary>
            /// The cast depends on the nested class implementing IDynamicInterfaceCastable to
            /// expose the statics interface.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IEasingColorKeyFrameStatics Instance => (IEasingColorKeyFrameStatics)_instance.Value;
            
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
