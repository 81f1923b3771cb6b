/*
 * Wraps the native Windows Runtime RevealBrush so .NET code and subclasses can use its colour,
 * fallback and theme settings, and the per-element reveal state. Only subclasses can construct
 * one: the protected constructor gets a native object from the nested factory and keeps it in
 * _inner, and the instance properties forward to a lazily built default interface over that
 * reference. Static members forward to a statics wrapper or to the activation factory made in the
 * static constructor. Equality and hashing follow the native pointer, not the managed instance.
 * The DerivedComposed constructor serves subclasses such as RevealBorderBrush that build their own
 * native object.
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
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class RevealBrush : global::Windows.UI.Xaml.Media.XamlCompositionBrushBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reads the pointer from _inner when it is set; otherwise it reads the pointer through the
        /// IWinRTObject NativeObject property.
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

        private global::Windows.UI.Xaml.Media.IRevealBrush _default => _defaultLazy.Value;
        /// <summary>
        /// Only a derived constructor can call this protected constructor, so GetType() normally
        /// differs from RevealBrush and __this is the managed object.
        /// </summary>
        protected RevealBrush() : base(global::WinRT.DerivedComposed.Instance)
        {
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Media.RevealBrush) ? this : default;
            var __unk = global::Windows.UI.Xaml.Media.RevealBrush._IRevealBrushFactory.Instance.CreateInstance(__this, out var inner);
            try
            {
                // The first argument is true for any subclass, and it tells Init how to combine
                // __unk and inner into _inner.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.Media.RevealBrush), this, __unk, inner, out _inner);
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.IRevealBrush>(() => (global::Windows.UI.Xaml.Media.IRevealBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRevealBrush), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The inner reference from CreateInstance is released even when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Casts the activation factory built in the static constructor to the requested interface
        /// I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Stores the reveal state on the given UIElement rather than on a brush, through the
        /// statics wrapper.
        /// </summary>
        public static void SetState(global::Windows.UI.Xaml.UIElement element, global::Windows.UI.Xaml.Media.RevealBrushState value) =>
            _IRevealBrushStatics.Instance.SetState(element, value);
        /// <summary>
        /// Reads back the state stored on the element by SetState.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.RevealBrushState GetState(global::Windows.UI.Xaml.UIElement element) =>
            _IRevealBrushStatics.Instance.GetState(element);
        /// <summary>
        /// Each access goes through the statics wrapper to get the dependency property identifier;
        /// nothing is cached in this class.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty AlwaysUseFallbackProperty => _IRevealBrushStatics.Instance.AlwaysUseFallbackProperty;
        public static global::Windows.UI.Xaml.DependencyProperty ColorProperty => _IRevealBrushStatics.Instance.ColorProperty;
        public static global::Windows.UI.Xaml.DependencyProperty StateProperty => _IRevealBrushStatics.Instance.StateProperty;
        public static global::Windows.UI.Xaml.DependencyProperty TargetThemeProperty => _IRevealBrushStatics.Instance.TargetThemeProperty;
        /// <summary>
        /// A zero pointer gives null, and any other pointer goes through MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.RevealBrush FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.RevealBrush>.FromAbi(thisPtr); 
        }

        /// <summary>
        /// Wraps a native reference that already exists: objRef is narrowed to the IRevealBrush
        /// IID, and no factory call is made.
        /// </summary>
        protected internal RevealBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) 
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IRevealBrush))));
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.IRevealBrush>(() => (global::Windows.UI.Xaml.Media.IRevealBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRevealBrush), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// A null operand is treated as pointer zero, so two nulls are equal, and null never equals
        /// a wrapper with a live pointer.
        /// </summary>
        public static bool operator ==(RevealBrush x, RevealBrush y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RevealBrush x, RevealBrush y) => !(x == y);
        public bool Equals(RevealBrush other) => this == other;
        public override bool Equals(object obj) => obj is RevealBrush other && this == other;
        /// <summary>
        /// This is consistent with ==, because both read ThisPtr.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// This is the base for subclasses that make the native object themselves. It leaves _inner
        /// unset and builds the default interface as an IInspectable over NativeObject.
        /// </summary>
        protected RevealBrush(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.IRevealBrush>(() => (global::Windows.UI.Xaml.Media.IRevealBrush)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Only an exact RevealBrush reports true, so subclass instances are never unwrapped to
        /// their native object.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(Windows.UI.Xaml.Media.RevealBrush);
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returns _default, which builds the lazy interface if it does not exist yet.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IRevealBrush AsInternal(global::WinRT.Interop._Module.InterfaceTag<global::Windows.UI.Xaml.Media.IRevealBrush> _) => _default;
        /// <summary>
        /// Every get and set calls through _default to the native object; this class keeps no copy
        /// of the value.
        /// </summary>
        public bool AlwaysUseFallback
        {
            get => _default.AlwaysUseFallback;
            set => _default.AlwaysUseFallback = value;
        }
        public global::Windows.UI.Color Color
        {
            get => _default.Color;
            set => _default.Color = value;
        }
        public global::Windows.UI.Xaml.ApplicationTheme TargetTheme
        {
            get => _default.TargetTheme;
            set => _default.TargetTheme = value;
        }
        protected override bool IsOverridableInterface(Guid iid) =>
            base.IsOverridableInterface(iid);
        /// <summary>
        /// Overridable IIDs and the IInspectable IID return NotHandled; any other IID is passed to
        /// the native object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the requested
            // IID.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own added reference through ppv, while the using
                    // block disposes objRef.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

#pragma warning disable CA1416
        /// <summary>
        /// Builds the activation factory from the namespace and the runtime class name; As&lt;I&gt;
        /// depends on this factory.
        /// </summary>
        static RevealBrush()
        {
            _factory = new BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.RevealBrush");
        }
        internal partial class _IRevealBrushFactory : global::WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Created on first access through WeakLazy; the protected constructor reads it here.
            /// </summary>
            internal static _IRevealBrushFactory Instance => _instance.Value;
            IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IRevealBrushFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IRevealBrushFactory>();
            }
        }
        internal partial class _IRevealBrushStatics : global::WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// The WeakLazy value is cast to IRevealBrushStatics through object, so the cast is
            /// resolved at run time rather than at compile time.
            /// </summary>
            internal static IRevealBrushStatics Instance => (IRevealBrushStatics)(object)_instance.Value;
            IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Sets up the WeakLazy holder before Instance is first read.
            /// </summary>
            static _IRevealBrushStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IRevealBrushStatics>();
            }
        }
    }
}
