#pragma warning disable 108 // new keyword hiding
#pragma warning disable 169 // field is never used
#pragma warning disable 649 // field is never assigned to
#pragma warning disable 1998 // async without await
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Children")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class GeometryGroup :
        global::Windows.UI.Xaml.Media.Geometry,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Equality and hashing below both use this native pointer, so two wrappers over the same
        /// native object compare equal and hash alike.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Every instance forwarder goes through this value, which is built on first access and
        /// then reused for the wrapper's lifetime.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IGeometryGroup _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native GeometryGroup and chains to the object-reference constructor, so
        /// _inner is already set when the body runs.
        /// </summary>
        public GeometryGroup() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.GeometryGroup >.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must run after the chained constructor, because ThisPtr reads _inner; it ties this
            // wrapper to the native pointer it owns.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration, so the wrapper is already tied to its pointer when this
            // step sees _inner.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        // Static methods and properties for implemented interfaces.
        public static I As<I>()
        {
            // Asks the class's activation factory for interface I, not any instance, so only
            // interfaces of the runtime class itself can be obtained here.
            return _factory.AsInterface<I>();
        }
        public static global::Windows.UI.Xaml.DependencyProperty ChildrenProperty
        {
            // Each read goes through the shared statics object, so every GeometryGroup sees the
            // same DependencyProperty identifier.
            get => global::Windows.UI.Xaml.Media.GeometryGroup._IGeometryGroupStatics.Instance.ChildrenProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty FillRuleProperty
        {
            get => global::Windows.UI.Xaml.Media.GeometryGroup._IGeometryGroupStatics.Instance.FillRuleProperty;
        }
        /// <summary>
        /// Returns a <see cref="GeometryGroup"/> from a <see cref="IInspectable"/> pointer.
        /// </summary>
        /// <param name="thisPtr">A pointer to a native WinRT object.</param>
        /// <returns>The projected object.</returns>
        /// <remarks>
        /// <para>
        /// This is used by generated projections to marshal native WinRT objects, and should rarely be used by end-user code.
        /// </para>
        /// <para>
        /// Use the <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> method if <typeparamref name="T"/> is
        /// a projected type.
        /// </para>
        /// <para>
        /// If <typeparamref name="T"/> is a custom-authored class deriving from a projected WinRT type/interface, then
        /// <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> by default will return <c>null</c> because
        /// <see cref="FromAbi"/> does not understand the custom-authored type. This can be fixed in one of multiple ways:
        /// <list type="bullet">
        /// <item>Alter the bindings to specify <c>factoryClass ="based on=&quot;global::Windows.UI.Xaml.Media.GeometryGroup&quot;"</c> on the <c>runtimeclass</c> element.</item>
        /// <item>Call <see cref="global::WinRT.MarshalInspectable{T}.CreateMarshaler(object)"/>, save it in a field and use it when calling <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> (faster for repeated calls).</item>
        /// <item>Manually construct an instance via the constructor that takes <see cref="global::WinRT.IInspectable">inspectable</see> or <see cref="global::WinRT.IObjectReference">objectReference</see> instance.  Please note this approach is generally avoided in generated bindings.</item>
        /// </list>
        /// </para>
        /// </remarks>
        public static global::Windows.UI.Xaml.Media.GeometryGroup FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null without reaching the marshaler.
            if (thisPtr == default) return default;
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Media.GeometryGroup>.FromAbi(thisPtr);
        }
        /// <summary>
        /// The base gets DerivedComposed.Instance, and this constructor sets _inner itself from the
        /// given reference.
        /// </summary>
        internal GeometryGroup(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows the incoming reference to the IGeometryGroup interface, so _inner holds that
            // interface rather than the pointer passed in.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IGeometryGroup))));
            // The lambda reads _inner on first use, so _inner must be assigned before any
            // forwarder runs.
            _defaultLazy = new global::System.Lazy<IGeometryGroup>(() => (IGeometryGroup)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGeometryGroup), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x">One of the values to compare.</param>
        /// <param name="y">One of the values to compare.</param>
        /// <returns><c>true</c> if <paramref name="x"/> and <paramref name="y"/> are considered equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(GeometryGroup x, GeometryGroup y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Determines whether the specified object instances are not considered equal.
        /// </summary>
        /// <param name="x">One of the values to compare.</param>
        /// <param name="y">One of the values to compare.</param>
        /// <returns><c>true</c> if <paramref name="x"/> and <paramref name="y"/> are not considered equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(GeometryGroup x, GeometryGroup y) => !(x == y);
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if <paramref name="other"/> is equal to the current object; otherwise, <c>false</c>.</returns>
        public bool Equals(GeometryGroup other) => this == other;
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if <paramref name="obj"/> is equal to the current object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is GeometryGroup that && this == that;
        /// <summary>
        /// Serves as a hash function for a class deriving from <see cref="GeometryGroup" />.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The class is sealed, so an instance is never a managed subclass and can always be
        /// unwrapped to its native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.IGeometryGroup AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IGeometryGroup> _) => _default;


        // Begin interface Windows.UI.Xaml.Media.IGeometryGroup forwarders
        public global::Windows.UI.Xaml.Media.GeometryCollection Children
        {
            // Reads and writes go straight to the native object; this wrapper keeps no copy of the
            // collection.
            get => _default.Children;
            set => _default.Children = value;
        }
        public global::Windows.UI.Xaml.Media.FillRule FillRule
        {
            get => _default.FillRule;
            set => _default.FillRule = value;
        }
        // End interface forwarders
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            // Adds no interfaces of its own, so the base class's set decides which queries are
            // delegated.
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so every NotHandled path leaves the out pointer at zero.
            ppv = default;

            // Delegate the `IUnknown` and `IInspectable` interface implementations to CsWinRT
            if (IsOverridableInterface(iid) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                // NotHandled hands IUnknown, IInspectable and base-overridable interfaces back to
                // the runtime's default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Otherwise, only allow queries for COM interfaces (nothing else makes sense in a composition scenario)
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // GetRef takes a reference for the caller before objRef is disposed, so ppv stays
                // valid after the using block releases objRef's own reference.
                using (objRef)
                {
                    ppv = objRef.GetRef();

                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // The native object refused the interface, so the runtime makes the final answer.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static GeometryGroup()
        {
            // Runs once per process before first use of the type; As<I> depends on this factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.GeometryGroup");
        }


        /// <summary>
        /// Builds the same wrapper as the lazy set in the constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IGeometryGroup CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.IGeometryGroup)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeometryGroup), _inner);
        internal partial class _IGeometryGroupStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {

            /// <summary>
            /// The shared object is cast to the statics interface on every access; the cast works
            /// through IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.IGeometryGroupStatics Instance => (global::Windows.UI.Xaml.Media.IGeometryGroupStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// The statics object never stands in for a native object when marshaled.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IGeometryGroupStatics()
            {
                // One statics object is shared by all GeometryGroup instances and is only created
                // when a DependencyProperty is first read.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.GeometryGroup._IGeometryGroupStatics>();
            }
        }

    }
}
#pragma warning restore 108
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 1998
