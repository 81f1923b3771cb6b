/*
 * Wraps a native Windows Runtime edge transition so managed code can create one, read and set its
 * Edge value, and compare wrappers by native identity. The public constructor gets a new native
 * instance from the activation factory and hands it to the internal constructor. That constructor
 * narrows the reference to the default interface and keeps it in _inner. Instance property calls
 * then go through the lazily built _default view of _inner. Static members use the statics object
 * or the static _factory instead. Interface queries coming from native code are answered in
 * ICustomQueryInterface.GetInterface by asking _inner.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed partial class EdgeUIThemeTransition : global::Windows.UI.Xaml.Media.Animation.Transition, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for equality, hashing and registration; when _inner is set it is
        /// read from there.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// The first read runs the factory stored by the internal constructor, and every later call
        /// reuses that one interface view.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransition _default => _defaultLazy.Value;
        /// <summary>
        /// Chains to the internal constructor first, so _inner is narrowed and set before the two
        /// calls below use it.
        /// </summary>
        public EdgeUIThemeTransition() :
            this(global::WinRT.ActivationFactory<EdgeUIThemeTransition>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Ties this managed wrapper to its native pointer in the interop layer's object
            // registry.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the static activation factory built in the static constructor for interface I,
        /// not any instance.
        /// </summary>
        public static I As<I>()
        {
            return _factory.AsInterface<I>();
        }

        public static global::Windows.UI.Xaml.DependencyProperty EdgeProperty
        {
            // Looked up through the statics object on every read; this class keeps no copy.
            get => _IEdgeUIThemeTransitionStatics.Instance.EdgeProperty;
        }

        public static global::Windows.UI.Xaml.Media.Animation.EdgeUIThemeTransition FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null, so callers can pass a null native reference straight in.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return (global::Windows.UI.Xaml.Media.Animation.EdgeUIThemeTransition)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.EdgeUIThemeTransition>.FromAbi(thisPtr);
        }

        /// <summary>
        /// The base receives DerivedComposed.Instance rather than objRef, so this class holds its
        /// own reference in _inner.
        /// </summary>
        internal EdgeUIThemeTransition(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Asks the native object for the default interface's IID; every later call uses the
            // reference this returns, not objRef.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransition))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransition>(() => (global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransition)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransition), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Compares native pointers, so two distinct wrappers over the same native object are
        /// equal; a null operand counts as IntPtr.Zero, making null == null true and null against a
        /// live wrapper false.
        /// </summary>
        public static bool operator ==(EdgeUIThemeTransition x, EdgeUIThemeTransition y)
        {
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }

        public static bool operator !=(EdgeUIThemeTransition x, EdgeUIThemeTransition y)
        {
            return !(x == y);
        }
        public bool Equals(EdgeUIThemeTransition other)
        {
            return this == other;
        }
        public override bool Equals(object obj)
        {
            return obj is EdgeUIThemeTransition that && this == that;
        }

        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransition AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransition> _) => _default;
        public global::Windows.UI.Xaml.Controls.Primitives.EdgeTransitionLocation Edge
        {
            // Both accessors forward straight to the native object; nothing is stored or checked
            // here.
            get => _default.Edge;
            set => _default.Edge = value;
        }
        protected override bool IsOverridableInterface(global::System.Guid iid) {
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so that every NotHandled path hands back a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the default handling rather than
            // forwarded to _inner.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means _inner supports iid; GetRef takes a reference for the
            // caller before the using block releases the temporary one.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Builds the factory from the namespace and the full class name; As&lt;I&gt; depends on
        /// it.
        /// </summary>
        static EdgeUIThemeTransition() {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.EdgeUIThemeTransition");
        }

        internal partial class _IEdgeUIThemeTransitionStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// WeakLazy creates the statics wrapper on demand, and the cast through object relies
            /// on dynamic interface casting.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransitionStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IEdgeUIThemeTransitionStatics)(object)_instance.Value; 
            private static global::WinRT.WeakLazy<_IEdgeUIThemeTransitionStatics> _instance = new global::WinRT.WeakLazy<_IEdgeUIThemeTransitionStatics>();

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        }
    }
}
