/*
 * Wraps the Windows Runtime base class for easing functions. Ease and EasingMode are forwarded
 * through a lazily created default interface view. The class is not sealed and has two
 * construction paths. One wraps an existing native reference and narrows it to the easing
 * interface. The other, taken by derived types through DerivedComposed, builds its default view
 * from the IWinRTObject native reference and does not assign _inner. Equality and hashing use the
 * native pointer, and unwrapping is allowed only when the runtime type is exactly this class.
 * Static access goes through the activation factory from the static constructor and a cached
 * statics object.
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
    public partial class EasingFunctionBase : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer for equality and hashing, read from _inner or, if that is null, from the
        /// IWinRTObject view.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        
        /// <summary>
        /// Resolves whichever Lazy the running constructor assigned, so the wrapper kind depends on
        /// the construction path.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IEasingFunctionBase _default => _defaultLazy.Value;
        internal partial class _IEasingFunctionBaseFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of the factory's own native reference held in _obj.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            
            /// <summary>
            /// One factory object behind WeakLazy is shared by every caller of Instance.
            /// </summary>
            private static WeakLazy<_IEasingFunctionBaseFactory> _instance = new WeakLazy<_IEasingFunctionBaseFactory>();
            internal static _IEasingFunctionBaseFactory Instance => _instance.Value;
            
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
        
        /// <summary>
        /// Goes to the activation factory assigned in the static constructor rather than to an
        /// instance.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        public static global::Windows.UI.Xaml.DependencyProperty EasingModeProperty => _IEasingFunctionBaseStatics.Instance.EasingModeProperty;
        /// <summary>
        /// A zero pointer returns null instead of a wrapper.
        /// </summary>
        public new static global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase>.FromAbi(thisPtr);
        /// <summary>
        /// DerivedComposed.Instance keeps the base from making its own native object, because
        /// objRef already supplies one.
        /// </summary>
        protected internal EasingFunctionBase(WinRT.IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IEasingFunctionBase interface by IID, and the result backs
            // every member call made through _default.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Animation.IEasingFunctionBase).GetHelperType()));
            // The default view is a single-interface wrapper over _inner, created only when
            // _default is first read.
            _defaultLazy = new Lazy<IEasingFunctionBase>(() => (IEasingFunctionBase)new WinRT.SingleInterfaceOptimizedObject(typeof(IEasingFunctionBase), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        /// <summary>
        /// Null operands count as pointer zero, so two nulls are equal, and wrappers over the same
        /// native object are equal even when they are different managed instances.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase x, global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase x, global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase other) => this == other;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase other && this == other;

        /// <inheritdoc />
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Path taken by derived types. It passes the marker on to the base and does not assign
        /// _inner here.
        /// </summary>
        protected EasingFunctionBase(WinRT.DerivedComposed _) :
                base(_)
        {
            // The default view wraps the IWinRTObject native reference as IInspectable, and is
            // resolved at first use, not during construction.
            _defaultLazy = new Lazy<IEasingFunctionBase>(() => (IEasingFunctionBase)new IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }

        /// <summary>
        /// True only when the runtime type is exactly EasingFunctionBase. For a managed subclass it
        /// is false, so that subclass is not bypassed by unwrapping straight to the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase);
        
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private global::Windows.UI.Xaml.Media.Animation.IEasingFunctionBase AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IEasingFunctionBase> _) => _default;
        
        /// <summary>
        /// Passes normalizedTime to the native Ease through the default view and returns its result
        /// unchanged.
        /// </summary>
        public double Ease(double normalizedTime) => _default.Ease(normalizedTime);
        public global::Windows.UI.Xaml.Media.Animation.EasingMode EasingMode
        {
            get => _default.EasingMode;
            set => _default.EasingMode = value;
        }
        
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Handles native requests for interfaces on this wrapper, and with subclasses this is also
        /// where overridable interfaces are filtered.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Starts at zero so that each NotHandled return leaves no pointer behind.
            ppv = IntPtr.Zero;
            // Any IID that IsOverridableInterface accepts, plus IInspectable, is left to default
            // handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supports the IID. GetRef produces the
            // returned pointer, and the using block then disposes the temporary reference.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static EasingFunctionBase()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.EasingFunctionBase");
        }

        internal partial class _IEasingFunctionBaseStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private static WeakLazy<_IEasingFunctionBaseStatics> _instance = new WeakLazy<_IEasingFunctionBaseStatics>();
            /// <summary>
            /// Cast through IDynamicInterfaceCastable to the statics interface, which provides
            /// EasingModeProperty.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IEasingFunctionBaseStatics Instance => (IEasingFunctionBaseStatics)_instance.Value;
            
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
