/*
 * Wraps a Windows Runtime GravityConnectedAnimationConfiguration for managed code and, since the
 * class is not sealed, supports managed subclasses that compose with the native object. The public
 * constructor asks a native factory for the instance. It passes this as the outer object only when
 * a subclass is being built, then sets _inner from the returned pointers. Two interfaces are
 * reached lazily. The default interface goes through _default, and the second interface, which
 * carries IsShadowEnabled, goes through an entry that every constructor places in _lazyInterfaces.
 * Equality, hashing and COM interface queries all work from the native object, so wrappers of one
 * native object compare equal.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class GravityConnectedAnimationConfiguration : global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationConfiguration, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer used for equality and hashing, taken from _inner when it is set.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Deferred so the default-interface wrapper is built once, on first use.
        /// </summary>
        private IGravityConnectedAnimationConfiguration _default => _defaultLazy.Value;

        /// <summary>
        /// Creates an instance of <see cref="global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration"/> that can be used as a managed object.
        /// </summary>
        public GravityConnectedAnimationConfiguration() : base(global::WinRT.DerivedComposed.Instance)
        {
            IntPtr ThisPtr, inner;
            // new GravityConnectedAnimationConfiguration() yields null here. For a class MyConfig
            // : GravityConnectedAnimationConfiguration, this is passed instead, so the factory
            // gets an outer object to compose with.
            var __this = GetType() == typeof(global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration) ? null : this;
            // Returns the new object's pointer and also hands back a second raw pointer through
            // inner. Both go to Init before inner is released.
            ThisPtr = _IGravityConnectedAnimationConfigurationFactory.Instance.CreateInstance(__this, out inner);
            try
            {
                // The flag is true exactly when a subclass is constructing, matching the __this
                // choice above. Init assigns _inner through its out parameter, which is why the
                // lazy wrappers below are created only after this call.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration), this, ThisPtr, inner, out _inner);
                _defaultLazy = new global::System.Lazy<IGravityConnectedAnimationConfiguration>(() => (IGravityConnectedAnimationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration), _inner));
                // Registers the second interface under its type key, and AsInternal for
                // IGravityConnectedAnimationConfiguration2 depends on that key. If _inner is null,
                // the lazy wrapper uses the IWinRTObject native object instead.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>() { { typeof(IGravityConnectedAnimationConfiguration2), new global::System.Lazy<IGravityConnectedAnimationConfiguration2>(() => (IGravityConnectedAnimationConfiguration2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // Runs even if Init or the wrapper setup throws, releasing the reference held in
                // inner after Init has been given the pointer.
                System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes through MarshalInspectable and is
        /// cast to this type.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration FromAbi(IntPtr thisPtr)
            => thisPtr == default ? null : (global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration>.FromAbi(thisPtr);
        /// <summary>
        /// Adopts an existing reference, narrowing it to the
        /// IGravityConnectedAnimationConfiguration IID, which fails if the object lacks it. The
        /// interface setup after that matches the public constructor.
        /// </summary>
        protected internal GravityConnectedAnimationConfiguration(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IGravityConnectedAnimationConfiguration).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IGravityConnectedAnimationConfiguration>(() => (IGravityConnectedAnimationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>() { { typeof(IGravityConnectedAnimationConfiguration2), new global::System.Lazy<IGravityConnectedAnimationConfiguration2>(() => (IGravityConnectedAnimationConfiguration2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        /// <summary>
        /// Wrappers are equal when their native pointers match. Null counts as IntPtr.Zero, so null
        /// == null is true.
        /// </summary>
        public static bool operator==(GravityConnectedAnimationConfiguration x, GravityConnectedAnimationConfiguration y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator!=(GravityConnectedAnimationConfiguration x, GravityConnectedAnimationConfiguration y) => !(x == y);
        public bool Equals(GravityConnectedAnimationConfiguration other) => this == other;
        public override bool Equals(object obj) => obj is GravityConnectedAnimationConfiguration that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, so Equals and GetHashCode stay consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Entry point for further-derived types: it leaves _inner unassigned.
        /// </summary>
        protected GravityConnectedAnimationConfiguration(global::WinRT.DerivedComposed _) : base(_)
        {
            // Unlike the other constructors, the default interface here wraps the whole native
            // object as IInspectable instead of a single-interface wrapper over _inner.
            _defaultLazy = new global::System.Lazy<IGravityConnectedAnimationConfiguration>(() => (IGravityConnectedAnimationConfiguration)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<System.Type, object>() { { typeof(IGravityConnectedAnimationConfiguration2), new global::System.Lazy<IGravityConnectedAnimationConfiguration2>(() => (IGravityConnectedAnimationConfiguration2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        private global::Windows.UI.Xaml.Media.Animation.IGravityConnectedAnimationConfiguration AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IGravityConnectedAnimationConfiguration> _) => _default;
        /// <summary>
        /// Every constructor adds this key, so the indexer finds it. The Lazy builds the
        /// second-interface wrapper on its first use.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IGravityConnectedAnimationConfiguration2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IGravityConnectedAnimationConfiguration2> _) => ((global::System.Lazy<IGravityConnectedAnimationConfiguration2>)_lazyInterfaces[typeof(IGravityConnectedAnimationConfiguration2)]).Value;
        /// <summary>
        /// True only for the exact type. For a managed subclass, the native object is reported as
        /// not unwrappable.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Gets or sets a value indicating whether the Composition Shadow API is used to draw a drop shadow behind morphing content.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
        public bool IsShadowEnabled
        {
            // Each get and set resolves the second interface through the tagged AsInternal
            // overload, and the first access creates its wrapper. The attribute marks this
            // property for a newer platform version than the class itself.
            get => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IGravityConnectedAnimationConfiguration2>()).IsShadowEnabled;
            set => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IGravityConnectedAnimationConfiguration2>()).IsShadowEnabled = value;
        }
        protected override bool IsOverridableInterface(System.Guid iid) =>
            base.IsOverridableInterface(iid);

        /// <summary>
        /// IInspectable and overridable IIDs are left to default handling, and any other IID is
        /// forwarded to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(
            ref Guid iid, out nint ppv)
        {
            // Zeroed up front so every not-handled path returns a null pointer.
            ppv = IntPtr.Zero;

            if (IsOverridableInterface(iid) ||
                typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A negative HRESULT means the native object lacks the interface, and the query is
            // reported as not handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // objRef is released when the block exits, and the pointer in ppv comes from its own
            // GetRef reference.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }

#pragma warning disable CA1416
        /// <summary>
        /// Builds a single-interface wrapper over _inner, the same construction as the non-composed
        /// lazy initializers. The composed variant below wraps the whole native object as
        /// IInspectable instead.
        /// </summary>
        private IGravityConnectedAnimationConfiguration CreateDefaultInterface() => (IGravityConnectedAnimationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration), _inner);
        /// <summary>
        /// The three second-interface builders are identical, each falling back to the IWinRTObject
        /// native object when _inner is null.
        /// </summary>
        private IGravityConnectedAnimationConfiguration2 CreateSecondInterface() => (IGravityConnectedAnimationConfiguration2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        IGravityConnectedAnimationConfiguration CreateDefaultInterfaceFromReference() => (IGravityConnectedAnimationConfiguration)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration), _inner);
        IGravityConnectedAnimationConfiguration2 CreateSecondInterfaceFromReference() => (IGravityConnectedAnimationConfiguration2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        IGravityConnectedAnimationConfiguration CreateComposedDefaultInterface() => (IGravityConnectedAnimationConfiguration)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
        IGravityConnectedAnimationConfiguration2 CreateComposedSecondInterface() => (IGravityConnectedAnimationConfiguration2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGravityConnectedAnimationConfiguration2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        internal partial class _IGravityConnectedAnimationConfigurationFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returns the factory object itself, which the public constructor calls CreateInstance
            /// on directly. The WeakLazy creates it on first read.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration._IGravityConnectedAnimationConfigurationFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IGravityConnectedAnimationConfigurationFactory()
            {
                // Only the WeakLazy holder is created here. The factory object is made on the
                // first read of Instance.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.GravityConnectedAnimationConfiguration._IGravityConnectedAnimationConfigurationFactory>();
            }
        }
#pragma warning restore CA1416
    }
}
