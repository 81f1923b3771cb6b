/*
 * Wraps four native XAML animation runtime classes as sealed managed classes that all follow one
 * pattern: two discrete key frames, a from/to/by double animation and a key-frame-based double
 * animation. Each instance keeps its native object reference in _inner. That reference is built
 * either by the public constructor, which activates a new native instance, or by FromAbi, which
 * maps an existing native pointer. Property accessors forward through a default-interface wrapper
 * that is built lazily. Equality and hashing compare native pointers, and GetInterface answers
 * native interface queries by asking the wrapped object. The two animation classes also expose
 * static dependency-property identifiers, read through a nested statics holder, and each sets its
 * activation factory in a static constructor.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:DoNotPrefixInterfacesWithI")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class DiscreteObjectKeyFrame : global::Windows.UI.Xaml.Media.Animation.ObjectKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that identity, equality and hashing rest on. It is read from _inner when
        /// that is set, otherwise through the IWinRTObject.NativeObject view of this instance.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Typed view of the native default interface. The first read runs the factory that the
        /// internal constructor stored in _defaultLazy, and later reads reuse that same wrapper.
        /// </summary>
        private Windows.UI.Xaml.Media.Animation.IDiscreteObjectKeyFrame _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a fresh native object and hands its reference to the internal constructor, so
        /// _inner is already set before the body below reads ThisPtr.
        /// </summary>
        public DiscreteObjectKeyFrame() : this(global::WinRT.ActivationFactory<DiscreteObjectKeyFrame>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against its native pointer, so a later FromAbi on the same
            // pointer can return this instance instead of a second wrapper. This must come after
            // _inner is assigned, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes setting up the new reference, passing false as the second argument. It runs
            // only after registration is done.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Creates a <see cref="DiscreteObjectKeyFrame"/> from a native handle.
        /// </summary>
        /// <returns>
        /// A new <see cref="DiscreteObjectKeyFrame"/> or an existing instance if one is already associated with the native handle and still alive.
        /// </returns>
        public static DiscreteObjectKeyFrame FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (DiscreteObjectKeyFrame) global::WinRT.MarshalInspectable<DiscreteObjectKeyFrame>.FromAbi(thisPtr);
        /// <summary>
        /// Shared path for both creation routes: it takes a reference to the native object and
        /// narrows it to the default interface. The base class receives the
        /// DerivedComposed.Instance marker rather than an object reference.
        /// </summary>
        internal DiscreteObjectKeyFrame(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries the native object for the IID computed from the default interface's helper
            // type. _inner keeps the resulting reference for the wrapper's lifetime.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.Media.Animation.IDiscreteObjectKeyFrame))));
            // The lambda captures this and reads _inner only when first invoked, which is after
            // the assignment above.
            _defaultLazy = new global::System.Lazy<IDiscreteObjectKeyFrame>(() => (IDiscreteObjectKeyFrame)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.IDiscreteObjectKeyFrame), _inner));
            // Starts with no entries; keys are interface types and values are the wrappers stored
            // for them.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Compares native pointers and treats a null operand as IntPtr.Zero. So two nulls are
        /// equal, and null equals a wrapper only if that wrapper's pointer is zero.
        /// </summary>
        public static bool operator ==(DiscreteObjectKeyFrame x, DiscreteObjectKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DiscreteObjectKeyFrame x, DiscreteObjectKeyFrame y) => !(x == y);
        public bool Equals(DiscreteObjectKeyFrame other) => this == other;
        /// <summary>
        /// Objects of any other type fail the pattern test before pointers are compared, so this
        /// never equals a different class's wrapper over the same native object.
        /// </summary>
        public override bool Equals(object obj) => obj is DiscreteObjectKeyFrame that && this == that;
        /// <summary>
        /// Hashes the same pointer the equality operators compare, so equal wrappers produce equal
        /// hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reported as true for instances, in contrast to the nested statics holders further down,
        /// which report false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The overload is picked by the InterfaceTag type argument. The tag value itself is
        /// ignored, and the cached default wrapper is returned.
        /// </summary>
        private Windows.UI.Xaml.Media.Animation.IDiscreteObjectKeyFrame AsInternal(InterfaceTag<Windows.UI.Xaml.Media.Animation.IDiscreteObjectKeyFrame> _) => _default;

        /// <summary>
        /// Adds no overridable interfaces of its own and returns the base class's answer unchanged.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Answers native QueryInterface calls made on this managed object by delegating them to
        /// the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {

            // Cleared first, so every NotHandled return hands back a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable IIDs are left to the runtime's default handling instead
            // of being passed to the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any non-negative value, not just zero, counts as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The temporary reference is disposed after GetRef has produced the pointer placed
                // in ppv, so only the handed-out reference outlives this block.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object did not supply the interface, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:DoNotPrefixInterfacesWithI")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class DiscretePointKeyFrame : global::Windows.UI.Xaml.Media.Animation.PointKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same pointer selection as in DiscreteObjectKeyFrame; it drives this class's equality
        /// operators and hash code.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private Windows.UI.Xaml.Media.Animation.IDiscretePointKeyFrame _default => _defaultLazy.Value;
        /// <summary>
        /// Construction follows the same order as DiscreteObjectKeyFrame: the internal constructor
        /// sets _inner, and only then is ThisPtr registered.
        /// </summary>
        public DiscretePointKeyFrame() : this(global::WinRT.ActivationFactory<DiscretePointKeyFrame>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Creates a <see cref="DiscretePointKeyFrame"/> from a native handle.
        /// </summary>
        /// <returns>
        /// A new <see cref="DiscretePointKeyFrame"/> or an existing instance if one is already associated with the native handle and still alive.
        /// </returns>
        public static DiscretePointKeyFrame FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (DiscretePointKeyFrame) global::WinRT.MarshalInspectable<DiscretePointKeyFrame>.FromAbi(thisPtr);
        internal DiscretePointKeyFrame(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the incoming reference to the IDiscretePointKeyFrame IID; every later call
            // on _default goes through this reference.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.Media.Animation.IDiscretePointKeyFrame))));
            _defaultLazy = new global::System.Lazy<IDiscretePointKeyFrame>(() => (IDiscretePointKeyFrame)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.IDiscretePointKeyFrame), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Example: two distinct managed wrappers created over one native pointer compare equal,
        /// because only ThisPtr values are compared, not managed references.
        /// </summary>
        public static bool operator ==(DiscretePointKeyFrame x, DiscretePointKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DiscretePointKeyFrame x, DiscretePointKeyFrame y) => !(x == y);
        public bool Equals(DiscretePointKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is DiscretePointKeyFrame that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Returns the lazily built default wrapper, matched by the tag's type argument.
        /// </summary>
        private Windows.UI.Xaml.Media.Animation.IDiscretePointKeyFrame AsInternal(InterfaceTag<Windows.UI.Xaml.Media.Animation.IDiscretePointKeyFrame> _) => _default;

        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {

            ppv = global::System.IntPtr.Zero;
            // Same routing as DiscreteObjectKeyFrame: IInspectable and overridable IIDs are
            // declined here, and all others are asked of the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supplied the interface.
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
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:DoNotPrefixInterfacesWithI")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class DoubleAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer used by this class's equality operators and GetHashCode.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private Windows.UI.Xaml.Media.Animation.IDoubleAnimation _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native animation; registration then runs after _inner has been assigned
        /// by the internal constructor.
        /// </summary>
        public DoubleAnimation() : this(global::WinRT.ActivationFactory<DoubleAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each read fetches the identifier from the statics holder rather than caching it in this
        /// class.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ByProperty =>
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimation._IDoubleAnimationStatics.Instance.ByProperty;

        public static global::Windows.UI.Xaml.DependencyProperty EasingFunctionProperty =>
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimation._IDoubleAnimationStatics.Instance.EasingFunctionProperty;

        public static global::Windows.UI.Xaml.DependencyProperty EnableDependentAnimationProperty =>
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimation._IDoubleAnimationStatics.Instance.EnableDependentAnimationProperty;

        public static global::Windows.UI.Xaml.DependencyProperty FromProperty =>
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimation._IDoubleAnimationStatics.Instance.FromProperty;

        /// <summary>
        /// Like the other four identifiers above, this goes through
        /// _IDoubleAnimationStatics.Instance on every access.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ToProperty =>
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimation._IDoubleAnimationStatics.Instance.ToProperty;

        /// <summary>
        /// Creates a <see cref="DoubleAnimation"/> from a native handle.
        /// </summary>
        /// <returns>
        /// A new <see cref="DoubleAnimation"/> or an existing instance if one is already associated with the native handle and still alive.
        /// </returns>
        public static DoubleAnimation FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (DoubleAnimation) global::WinRT.MarshalInspectable<DoubleAnimation>.FromAbi(thisPtr);
        /// <summary>
        /// Builds the wrapper around an existing native reference; both the public constructor and
        /// the FromAbi path end up here.
        /// </summary>
        internal DoubleAnimation(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.Media.Animation.IDoubleAnimation))));
            _defaultLazy = new global::System.Lazy<IDoubleAnimation>(() => (IDoubleAnimation)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.IDoubleAnimation), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Null operands count as IntPtr.Zero, so comparing two null DoubleAnimation references
        /// yields true.
        /// </summary>
        public static bool operator ==(DoubleAnimation x, DoubleAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DoubleAnimation x, DoubleAnimation y) => !(x == y);
        public bool Equals(DoubleAnimation other) => this == other;
        public override bool Equals(object obj) => obj is DoubleAnimation that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private Windows.UI.Xaml.Media.Animation.IDoubleAnimation AsInternal(InterfaceTag<Windows.UI.Xaml.Media.Animation.IDoubleAnimation> _) => _default;
        /// <summary>
        /// Getter and setter forward to the native default interface on each call; a null value is
        /// passed through unchanged as the nullable type.
        /// </summary>
        public double? By
        {
            get => _default.By;
            set => _default.By = value;
        }
        /// <summary>
        /// Forwards to the native object without keeping a managed copy; reads return whatever the
        /// native side currently reports.
        /// </summary>
        public global::Windows.UI.Xaml.Media.Animation.EasingFunctionBase EasingFunction
        {
            get => _default.EasingFunction;
            set => _default.EasingFunction = value;
        }
        public bool EnableDependentAnimation
        {
            get => _default.EnableDependentAnimation;
            set => _default.EnableDependentAnimation = value;
        }
        /// <summary>
        /// From, To and By are all nullable doubles, so each can be left null independently of the
        /// others.
        /// </summary>
        public double? From
        {
            get => _default.From;
            set => _default.From = value;
        }
        public double? To
        {
            get => _default.To;
            set => _default.To = value;
        }

        /// <summary>
        /// Declares no extra overridable interfaces and returns the base class's result.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {

            ppv = global::System.IntPtr.Zero;
            // Declines IInspectable and overridable IIDs so the runtime handles them, as in the
            // key frame classes.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success here is a non-negative HRESULT; on failure ppv keeps the zero set above.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Hands out the pointer; the surrounding using block releases the temporary
                    // reference afterwards.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Runs once, before the first static member access, so As&lt;I&gt; always finds _factory
        /// set. The arguments name the namespace and the runtime class.
        /// </summary>
        static DoubleAnimation()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.DoubleAnimation");
        }
        internal partial class _IDoubleAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts through object because the holder is not statically typed as the interface;
            /// the conversion rests on IDynamicInterfaceCastable.
            /// </summary>
            internal static Windows.UI.Xaml.Media.Animation.IDoubleAnimationStatics Instance => (Windows.UI.Xaml.Media.Animation.IDoubleAnimationStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, unlike the instance wrappers, which report true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Creates the holder's lazy container once; Instance reads its Value on every access.
            /// </summary>
            static _IDoubleAnimationStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IDoubleAnimationStatics>();
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:DoNotPrefixInterfacesWithI")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "KeyFrames")]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class DoubleAnimationUsingKeyFrames : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer behind this class's equality operators and hash code.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private Windows.UI.Xaml.Media.Animation.IDoubleAnimationUsingKeyFrames _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native key-frame animation; the internal constructor assigns _inner
        /// before ThisPtr is registered below.
        /// </summary>
        public DoubleAnimationUsingKeyFrames() : this(global::WinRT.ActivationFactory<DoubleAnimationUsingKeyFrames>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the static factory created in this class's static constructor to the requested
        /// interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// The only static identifier on this class; it is fetched from the statics holder on each
        /// read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty EnableDependentAnimationProperty =>
            global::Windows.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames._IDoubleAnimationUsingKeyFramesStatics.Instance.EnableDependentAnimationProperty;

        /// <summary>
        /// Creates a <see cref="DoubleAnimationUsingKeyFrames"/> from a native handle.
        /// </summary>
        /// <returns>
        /// A new <see cref="DoubleAnimationUsingKeyFrames"/> or an existing instance if one is already associated with the native handle and still alive.
        /// </returns>
        public static DoubleAnimationUsingKeyFrames FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (DoubleAnimationUsingKeyFrames) global::WinRT.MarshalInspectable<DoubleAnimationUsingKeyFrames>.FromAbi(thisPtr);
        /// <summary>
        /// Shared by both creation routes; narrows the reference to the
        /// IDoubleAnimationUsingKeyFrames IID and prepares the lazy default wrapper.
        /// </summary>
        internal DoubleAnimationUsingKeyFrames(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.Media.Animation.IDoubleAnimationUsingKeyFrames))));
            _defaultLazy = new global::System.Lazy<IDoubleAnimationUsingKeyFrames>(() => (IDoubleAnimationUsingKeyFrames)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.IDoubleAnimationUsingKeyFrames), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Equal when both native pointers match, with null read as IntPtr.Zero on either side.
        /// </summary>
        public static bool operator ==(DoubleAnimationUsingKeyFrames x, DoubleAnimationUsingKeyFrames y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DoubleAnimationUsingKeyFrames x, DoubleAnimationUsingKeyFrames y) => !(x == y);
        public bool Equals(DoubleAnimationUsingKeyFrames other) => this == other;
        public override bool Equals(object obj) => obj is DoubleAnimationUsingKeyFrames that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private Windows.UI.Xaml.Media.Animation.IDoubleAnimationUsingKeyFrames AsInternal(InterfaceTag<Windows.UI.Xaml.Media.Animation.IDoubleAnimationUsingKeyFrames> _) => _default;
        /// <summary>
        /// Forwards directly to the native default interface on both get and set.
        /// </summary>
        public bool EnableDependentAnimation
        {
            get => _default.EnableDependentAnimation;
            set => _default.EnableDependentAnimation = value;
        }
        /// <summary>
        /// Read-only: the collection comes from the native object on each read, and changes are
        /// made through that collection. The class's ContentProperty attribute names this property,
        /// so child elements in markup go here.
        /// </summary>
        public global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrameCollection KeyFrames
        {
            get => _default.KeyFrames;
        }

        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Same QueryInterface routing as the other three classes in this file.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {

            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable IIDs return NotHandled so the runtime's default path
            // answers them.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is handed to the caller, and the temporary reference is released
                    // when the using block ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Runs once, before any static member is used, so As&lt;I&gt; finds _factory already set.
        /// </summary>
        static DoubleAnimationUsingKeyFrames()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames");
        }
        internal partial class _IDoubleAnimationUsingKeyFramesStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Resolves the statics interface through the cached holder's Value; the cast through
            /// object relies on IDynamicInterfaceCastable.
            /// </summary>
            internal static Windows.UI.Xaml.Media.Animation.IDoubleAnimationUsingKeyFramesStatics Instance => (Windows.UI.Xaml.Media.Animation.IDoubleAnimationUsingKeyFramesStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, as for the DoubleAnimation statics holder.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IDoubleAnimationUsingKeyFramesStatics()
            {
                // Created once per type initialisation; every later Instance read goes through
                // this container.
                _instance = new global::WinRT.WeakLazy<_IDoubleAnimationUsingKeyFramesStatics>();
            }
        }
    }
}
