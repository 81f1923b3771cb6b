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
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Color")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class GradientStop :
        global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Equality and hashing use this native pointer, so two wrappers over the same native stop
        /// compare equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Every forwarder goes through this value, which is built on first access and then reused.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IGradientStop _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native GradientStop and chains to the object-reference constructor, so
        /// _inner is set when the body runs.
        /// </summary>
        public GradientStop() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.GradientStop >.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must follow the chained constructor, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration, with _inner already set by the chained constructor.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        // Static methods and properties for implemented interfaces.
        public static I As<I>()
        {
            // Asks the class's activation factory for interface I, not any instance.
            return _factory.AsInterface<I>();
        }
        public static global::Windows.UI.Xaml.DependencyProperty ColorProperty
        {
            // Each read goes through the shared statics object, so every stop sees the same
            // identifier.
            get => global::Windows.UI.Xaml.Media.GradientStop._IGradientStopStatics.Instance.ColorProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty OffsetProperty
        {
            get => global::Windows.UI.Xaml.Media.GradientStop._IGradientStopStatics.Instance.OffsetProperty;
        }
        /// <summary>
        /// Returns a <see cref="GradientStop"/> from a <see cref="IInspectable"/> pointer.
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
        /// <item>Alter the bindings to specify <c>factoryClass ="based on=&quot;global::Windows.UI.Xaml.Media.GradientStop&quot;"</c> on the <c>runtimeclass</c> element.</item>
        /// <item>Call <see cref="global::WinRT.MarshalInspectable{T}.CreateMarshaler(object)"/>, save it in a field and use it when calling <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> (faster for repeated calls).</item>
        /// <item>Manually construct an instance via the constructor that takes <see cref="global::WinRT.IInspectable">inspectable</see> or <see cref="global::WinRT.IObjectReference">objectReference</see> instance.  Please note this approach is generally avoided in generated bindings.</item>
        /// </list>
        /// </para>
        /// </remarks>
        public static global::Windows.UI.Xaml.Media.GradientStop FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null without reaching the marshaler.
            if (thisPtr == default) return default;
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Media.GradientStop>.FromAbi(thisPtr);
        }
        /// <summary>
        /// The base gets DerivedComposed.Instance, and _inner is set here from the given reference.
        /// </summary>
        internal GradientStop(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows the incoming reference to IGradientStop, so _inner holds that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IGradientStop))));
            // The lambda reads _inner on first use, so _inner must be assigned first.
            _defaultLazy = new global::System.Lazy<IGradientStop>(() => (IGradientStop)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGradientStop), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x">One of the values to compare.</param>
        /// <param name="y">One of the values to compare.</param>
        /// <returns><c>true</c> if <paramref name="x"/> and <paramref name="y"/> are considered equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(GradientStop x, GradientStop y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Determines whether the specified object instances are not considered equal.
        /// </summary>
        /// <param name="x">One of the values to compare.</param>
        /// <param name="y">One of the values to compare.</param>
        /// <returns><c>true</c> if <paramref name="x"/> and <paramref name="y"/> are not considered equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(GradientStop x, GradientStop y) => !(x == y);
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if <paramref name="other"/> is equal to the current object; otherwise, <c>false</c>.</returns>
        public bool Equals(GradientStop other) => this == other;
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if <paramref name="obj"/> is equal to the current object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is GradientStop that && this == that;
        /// <summary>
        /// Serves as a hash function for a class deriving from <see cref="GradientStop" />.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The class is sealed, so it can always be unwrapped to its native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.IGradientStop AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IGradientStop> _) => _default;


        // Begin interface Windows.UI.Xaml.Media.IGradientStop forwarders
        public global::Windows.UI.Color Color
        {
            // Color is passed by value both ways; changing a returned Color does not change the
            // stop until it is assigned back.
            get => _default.Color;
            set => _default.Color = value;
        }
        public double Offset
        {
            // The double goes through unchecked; this wrapper does no clamping or range check on
            // Offset.
            get => _default.Offset;
            set => _default.Offset = value;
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
                // the runtime.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Otherwise, only allow queries for COM interfaces (nothing else makes sense in a composition scenario)
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // GetRef takes a reference for the caller before objRef is disposed, so ppv stays
                // valid afterwards.
                using (objRef)
                {
                    ppv = objRef.GetRef();

                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // The native stop refused the interface, so the runtime makes the final answer.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        static GradientStop()
        {
            // Runs once per process before first use of the type; As<I> depends on this factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.GradientStop");
        }


        private global::Windows.UI.Xaml.Media.IGradientStop CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.IGradientStop)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGradientStop), _inner);
        internal partial class _IGradientStopStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {

            /// <summary>
            /// The shared object is cast to the statics interface on every access; the cast works
            /// through IDynamicInterfaceCastable.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.IGradientStopStatics Instance => (global::Windows.UI.Xaml.Media.IGradientStopStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IGradientStopStatics()
            {
                // One statics object is shared by all stops and is only created when an identifier
                // is first read.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.GradientStop._IGradientStopStatics>();
            }
        }

    }
}
#pragma warning restore 108
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 1998
