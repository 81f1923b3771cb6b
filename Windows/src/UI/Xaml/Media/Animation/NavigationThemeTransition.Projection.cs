/*
 * Wraps a native NavigationThemeTransition so it can be used as a managed Transition and set up
 * from XAML. Content placed inside the element in markup is assigned to
 * DefaultNavigationTransitionInfo. The default constructor activates a native instance, and the
 * internal constructor narrows it to INavigationThemeTransition in _inner, after which the wrapper
 * registers itself for that pointer. Instance property access goes through the lazily built
 * _default. The static dependency property and As<I> go through a statics singleton and an
 * activation factory set up in static constructors. Equality, hashing and GetInterface all work
 * from the native pointer in _inner.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // unused private method/field
#pragma warning disable 0414 // unused private field
#pragma warning disable 0649 // CS0649: Field is never assigned to

using System;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "DefaultNavigationTransitionInfo")]
    public sealed partial class NavigationThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer of the wrapped interface; ==, Equals and GetHashCode compare or hash only
        /// this value.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition _default => _defaultLazy.Value;
        /// <summary>
        /// The internal constructor must set _inner first because RegisterObjectForInterface reads
        /// ThisPtr from it.
        /// </summary>
        public NavigationThemeTransition() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.NavigationThemeTransition>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the activation factory built in the static constructor to the requested interface
        /// I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each read fetches the dependency property identifier from the native statics interface.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty DefaultNavigationTransitionInfoProperty => _INavigationThemeTransitionStatics.Instance.DefaultNavigationTransitionInfoProperty;
        /// <summary>
        /// Pointer zero returns null; anything else is wrapped through MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.NavigationThemeTransition FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.NavigationThemeTransition>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Transition receives the DerivedComposed marker instead of a reference; objRef is
        /// narrowed to the IID derived from INavigationThemeTransition's helper type, and _default
        /// is deferred until first access.
        /// </summary>
        internal NavigationThemeTransition(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition>(() => (global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Nulls count as pointer zero, so null == null is true and null never equals a wrapper
        /// over a nonzero pointer.
        /// </summary>
        public static bool operator ==(NavigationThemeTransition x, NavigationThemeTransition y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(NavigationThemeTransition x, NavigationThemeTransition y) => !(x == y);
        public bool Equals(NavigationThemeTransition other) => this == other;
        public override bool Equals(object obj) => obj is NavigationThemeTransition other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition> _) => _default;
        /// <summary>
        /// Get and set both go to the native object through _default; this is also the property
        /// that element content in XAML is assigned to.
        /// </summary>
        public global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo DefaultNavigationTransitionInfo
        {
            get => _default.DefaultNavigationTransitionInfo;
            set => _default.DefaultNavigationTransitionInfo = value;
        }
        /// <summary>
        /// Uses Transition's rule for which IIDs GetInterface declines.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// ppv is cleared first so its value is defined on every NotHandled return.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On a non-negative HRESULT, GetRef gives the caller its own reference and the using
            // block releases objRef's temporary one.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Runs before any static member is used, so As&lt;I&gt; always finds _factory assigned.
        /// </summary>
        static NavigationThemeTransition()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.NavigationThemeTransition");
        }
        /// <summary>
        /// Builds the same single-interface wrapper over _inner that the lazy factory in the
        /// internal constructor creates.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransition), _inner);
        internal partial class _INavigationThemeTransitionStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The WeakLazy value is cast through object, so the conversion to the statics
            /// interface is resolved at run time via IDynamicInterfaceCastable against _obj.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransitionStatics Instance => (global::Windows.UI.Xaml.Media.Animation.INavigationThemeTransitionStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _INavigationThemeTransitionStatics()
            {
                // Sets up the WeakLazy so the statics wrapper is built only when Instance is first
                // read.
                _instance = new global::WinRT.WeakLazy<_INavigationThemeTransitionStatics>();
            }
        }
    }
}
