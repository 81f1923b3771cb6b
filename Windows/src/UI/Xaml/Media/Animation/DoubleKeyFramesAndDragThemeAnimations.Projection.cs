/*
 * Wraps four Windows Runtime XAML animation classes as .NET objects. Each managed instance holds a
 * native object reference in _inner. Property and list calls go through a default-interface view
 * that is built on first use. Static dependency-property identifiers come from a per-class statics
 * object that is also created on first use. Equality and hashing compare native pointers. COM
 * QueryInterface requests are passed on to the native object through ICustomQueryInterface.
 * DoubleKeyFrame can be subclassed through a composition factory, while the other three classes
 * are sealed and activated directly.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class DoubleKeyFrame : DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used by ==, != and GetHashCode. It reads _inner when that is set and
        /// otherwise asks IWinRTObject.NativeObject, so a composed instance whose _inner was never
        /// assigned still yields a pointer.
        /// </summary>
        private nint ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Every instance property reads and writes through this view. It is created once by
        /// _defaultLazy, which each constructor must assign before any property is touched.
        /// </summary>
        private IDoubleKeyFrame _default => _defaultLazy.Value;

        /// <summary>
        /// Wraps an existing native object. The IID of IDoubleKeyFrame is derived from its helper
        /// type, objRef is queried for that interface, and the result is kept as _inner. The
        /// default view is deferred until first use, and the interface cache starts empty.
        /// </summary>
        protected internal DoubleKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame))));
            _defaultLazy = new global::System.Lazy<IDoubleKeyFrame>(() => (IDoubleKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Creates a new native key frame. __this is true only when a managed subclass is being
        /// constructed. In that case the subclass instance is passed as the outer object, so the
        /// native object is composed with it. For an exact DoubleKeyFrame, null is passed and no
        /// outer object is supplied.
        /// </summary>
        protected DoubleKeyFrame() : base(global::WinRT.DerivedComposed.Instance)
        {
            var __this = GetType() != typeof(DoubleKeyFrame);
            var __target = __this ? this : null;
            // The factory returns the pointer to wrap and also hands back __innerTemp through the
            // out parameter. Init uses both of them together with __this to set _inner.
            var __ptrThisTemp =  _IDoubleKeyFrameFactory.Instance.CreateInstance(__target, out var __innerTemp);
            try
            {
                global::WinRT.ComWrappersHelper.Init(__this, this, __ptrThisTemp, __innerTemp, out this._inner);
                _defaultLazy = new global::System.Lazy<IDoubleKeyFrame>(() => (IDoubleKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs whether Init succeeds or throws, so this constructor never keeps its own
                // reference on __innerTemp beyond this point.
                global::System.Runtime.InteropServices.Marshal.Release(__innerTemp);
            }
        }
/// <summary>
/// Asks the class-level activation factory, which is built in the static constructor, for interface
/// I. This reaches factory interfaces rather than any one instance.
/// </summary>
public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each read goes to the shared statics object, which is created only on first access to
        /// any static property of this class.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty KeyTimeProperty
        {
            get => _IDoubleKeyFrameStatics.Instance.KeyTimeProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty ValueProperty
        {
            get => _IDoubleKeyFrameStatics.Instance.ValueProperty;
        }

        /// <summary>
        /// A zero pointer maps to null without touching the marshaler. Any other pointer is turned
        /// into a managed DoubleKeyFrame by MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame>.FromAbi(thisPtr);
        /// <summary>
        /// Compares native pointers, with a null operand treated as pointer zero. So null == null
        /// is true, and null == a live frame is false as long as the frame's pointer is nonzero.
        /// Two wrappers over the same native object compare equal even when they are different
        /// managed objects.
        /// </summary>
        public static bool operator ==(DoubleKeyFrame x, DoubleKeyFrame y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DoubleKeyFrame x, DoubleKeyFrame y) => !(x == y);
        public bool Equals(DoubleKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is DoubleKeyFrame that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Constructor chained to by subclasses. It does not assign _inner. Its default view is an
        /// IInspectable over NativeObject rather than an optimized single-interface object over
        /// _inner.
        /// </summary>
        protected DoubleKeyFrame(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<IDoubleKeyFrame>(() => (IDoubleKeyFrame)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// True only when the runtime type is exactly DoubleKeyFrame. A managed subclass reports
        /// false, because its identity includes managed state.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(DoubleKeyFrame);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Overload chosen by the InterfaceTag type argument. It returns the same cached default
        /// view as _default.
        /// </summary>
        private IDoubleKeyFrame AsInternal(InterfaceTag<IDoubleKeyFrame> _) => _default;

        /// <summary>
        /// Both accessors cross into the native object through the default view. Nothing is stored
        /// on the managed side.
        /// </summary>
        public global::Windows.UI.Xaml.Media.Animation.KeyTime KeyTime
        {
            get => _default.KeyTime;
            set => _default.KeyTime = value;
        }
        public double Value
        {
            get => _default.Value;
            set => _default.Value = value;
        }
        /// <summary>
        /// Adds no interfaces of its own and defers entirely to the base class's list.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) =>
            base.IsOverridableInterface(iid);
        /// <summary>
        /// Answers COM QueryInterface. IInspectable and any overridable IID are left NotHandled, so
        /// normal managed handling applies to them. For any other IID, the native object is
        /// queried. On success ppv receives the pointer and the result is Handled. On failure ppv
        /// stays zero and the result is NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(
            ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is taken with GetRef before the using block disposes objRef, so
                    // what the caller receives does not rest on objRef staying alive.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        
        /// <summary>
        /// Builds the activation factory from the namespace and the full runtime class name.
        /// As&lt;I&gt; depends on this factory.
        /// </summary>
        static DoubleKeyFrame()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.DoubleKeyFrame");
        }

        /// <summary>
        /// Every read builds a fresh single-interface wrapper over _inner, so repeated reads do not
        /// share an instance.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame __IDoubleKeyFrame => (global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame), _inner);
        private global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame __IDoubleKeyFrame3 => (global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame), _inner);
        /// <summary>
        /// Unlike the two accessors above, this one wraps NativeObject as an IInspectable, the same
        /// shape the composed constructor uses for _default.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame __IDoubleKeyFrame4 => (global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrame)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);

        internal partial class _IDoubleKeyFrameFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of the factory's own native reference, _obj.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// One factory object shared by every DoubleKeyFrame constructor call. It is created
            /// through WeakLazy on first use.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame._IDoubleKeyFrameFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Always false: the factory wrapper is never unwrapped to its native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Only sets up the WeakLazy holder. The factory itself is not built until Instance is
            /// first read.
            /// </summary>
            static _IDoubleKeyFrameFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame._IDoubleKeyFrameFactory>();
            }
        }

        internal partial class _IDoubleKeyFrameStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The double cast through object lets the dynamic-cast machinery supply
            /// IDoubleKeyFrameStatics, which this class does not declare as an interface.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrameStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IDoubleKeyFrameStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Defers creating the statics object until KeyTimeProperty or ValueProperty is first
            /// read.
            /// </summary>
            static _IDoubleKeyFrameStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame._IDoubleKeyFrameStatics>();
            }
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DoubleKeyFrameCollection : global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer behind collection equality and hashing. It follows the same
        /// _inner-then-NativeObject order as the other classes here.
        /// </summary>
        private nint ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Every list member below forwards to this native-backed IList view.
        /// </summary>
        private global::System.Collections.Generic.IList<DoubleKeyFrame> _default => _defaultLazy.Value;

        /// <summary>
        /// Activates a new native collection through the runtime activation factory, requesting
        /// IUnknown, and hands the reference to the chained constructor. The body runs after _inner
        /// is set, so ThisPtr is valid when this managed object is registered against its native
        /// pointer.
        /// </summary>
        public DoubleKeyFrameCollection() : this(WinRT.ActivationFactory<DoubleKeyFrameCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
/// <summary>
/// A zero pointer maps to null. Any other pointer is marshaled into a managed collection wrapper.
/// </summary>
public static global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrameCollection FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrameCollection>.FromAbi(thisPtr);
        /// <summary>
        /// Two collection wrappers are equal exactly when they wrap the same native pointer. Null
        /// is treated as pointer zero.
        /// </summary>
        public static bool operator ==(DoubleKeyFrameCollection x, DoubleKeyFrameCollection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DoubleKeyFrameCollection x, DoubleKeyFrameCollection y) => !(x == y);
        public bool Equals(DoubleKeyFrameCollection other) => this == other;
        public override bool Equals(object obj) => obj is DoubleKeyFrameCollection that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, because the class is sealed and no managed subclass state can exist.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Generic.IList<DoubleKeyFrame> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<DoubleKeyFrame>> _) => _default;

        /// <summary>
        /// Count, IsReadOnly, the indexer and the mutators all forward to the native list. Bounds
        /// checks and the handling of duplicate or null items therefore come from that list, not
        /// from this class.
        /// </summary>
        public int Count => _default.Count;
        public bool IsReadOnly => _default.IsReadOnly;
        /// <summary>
        /// Names the indexer ListItem in metadata, so languages that see indexers by name find
        /// get_ListItem and set_ListItem.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame this[int index]
        {
            get => _default[index];
            set => _default[index] = value;
        }
        public int IndexOf(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame item) => _default.IndexOf(item);
        public void Insert(int index, global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame item) => _default.Insert(index, item);
        public void RemoveAt(int index) => _default.RemoveAt(index);
        /// <summary>
        /// Appends through the native list. For example, on a list of 2 frames, Add makes Count 3
        /// and the new frame sits at index 2.
        /// </summary>
        public void Add(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame item) => _default.Add(item);
        public void Clear() => _default.Clear();
        public bool Contains(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame item) => _default.Contains(item);
        public void CopyTo(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame[] array, int arrayIndex) => _default.CopyTo(array, arrayIndex);
        public bool Remove(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame item) => _default.Remove(item);
        /// <summary>
        /// Looks up the enumerable view by type in _lazyInterfaces and forces its Lazy. The
        /// dictionary must already hold a Lazy&lt;IEnumerable&lt;DoubleKeyFrame&gt;&gt; under that
        /// key, otherwise the Dictionary indexer throws KeyNotFoundException.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<DoubleKeyFrame> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<DoubleKeyFrame>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<DoubleKeyFrame>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<DoubleKeyFrame>)]).Value;
        /// <summary>
        /// Enumerates through the enumerable view rather than _default, so iteration uses the
        /// native iterator interface.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame> GetEnumerator() => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IEnumerable<DoubleKeyFrame>>)).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator is the generic one, so foreach yields the same frames either
        /// way.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Always false: this sealed collection has no overridable interfaces, so only the
        /// IInspectable IID is left to default handling.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
            false;
        /// <summary>
        /// Same QueryInterface routing as DoubleKeyFrame, but only the IInspectable check can send
        /// a request back to default handling.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(
            ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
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
        /// The explicit IList indexer calls the public ListItem indexer, so both paths reach the
        /// same native list.
        /// </summary>
        global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame>.this[int index]
        {
            get => this[index];
            set => this[index] = value;
        }


        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame> __IList___Windows_UI_Xaml_Media_Animation_DoubleKeyFrame_ => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame>), _inner);
        /// <summary>
        /// Unlike the IList accessor above, this one falls back to NativeObject when _inner is
        /// null.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame> __IEnumerable___Windows_UI_Xaml_Media_Animation_DoubleKeyFrame_ => (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DragItemThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer for equality and hashing of drag-item animations.
        /// </summary>
        private nint ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        private IDragItemThemeAnimation _default => _defaultLazy.Value;

        /// <summary>
        /// Activates a new native animation, then registers this wrapper for its pointer. The
        /// registration has to come after the chained constructor, because ThisPtr reads _inner.
        /// </summary>
        public DragItemThemeAnimation() : this(WinRT.ActivationFactory<DragItemThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
/// <summary>
/// Reaches interfaces on this class's activation factory, which is created in the static
/// constructor.
/// </summary>
public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Fetched from the shared statics object on every read. That object is created when this
        /// property is first read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty
        {
            get => _IDragItemThemeAnimationStatics.Instance.TargetNameProperty;
        }

        /// <summary>
        /// A zero pointer yields null. Any other pointer is marshaled to a DragItemThemeAnimation.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.DragItemThemeAnimation FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.DragItemThemeAnimation>.FromAbi(thisPtr);
/// <summary>
/// Wraps an existing reference. It is queried for IDragItemThemeAnimation, and the default view is
/// built lazily over the resulting _inner.
/// </summary>
internal DragItemThemeAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IDragItemThemeAnimation))));
            _defaultLazy = new global::System.Lazy<IDragItemThemeAnimation>(() => (IDragItemThemeAnimation)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDragItemThemeAnimation), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero, so two wrappers of one native
        /// animation are equal.
        /// </summary>
        public static bool operator ==(DragItemThemeAnimation x, DragItemThemeAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DragItemThemeAnimation x, DragItemThemeAnimation y) => !(x == y);
        public bool Equals(DragItemThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is DragItemThemeAnimation that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, because the class is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IDragItemThemeAnimation AsInternal(InterfaceTag<IDragItemThemeAnimation> _) => _default;

        /// <summary>
        /// Reads and writes go straight to the native animation through the default view. The value
        /// is not kept in managed code.
        /// </summary>
        public string TargetName
        {
            get => _default.TargetName;
            set => _default.TargetName = value;
        }
        /// <summary>
        /// No extra overridable interfaces beyond those of Timeline.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) =>
            base.IsOverridableInterface(iid);
        /// <summary>
        /// Requests for IInspectable, or for any IID the Timeline base treats as overridable, are
        /// left to default handling. Any other IID is answered by querying the native animation.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(
            ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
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
        /// Sets up the factory used by As&lt;I&gt; from the namespace and the runtime class name.
        /// </summary>
        static DragItemThemeAnimation()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.DragItemThemeAnimation");
        }

        /// <summary>
        /// Builds a new single-interface wrapper over _inner on each read.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDragItemThemeAnimation __IDragItemThemeAnimation => (global::Windows.UI.Xaml.Media.Animation.IDragItemThemeAnimation)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDragItemThemeAnimation), _inner);

        internal partial class _IDragItemThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The cast through object relies on dynamic interface casting to provide
            /// IDragItemThemeAnimationStatics.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IDragItemThemeAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IDragItemThemeAnimationStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Only the WeakLazy holder is built here. The statics object waits until
            /// TargetNameProperty is read.
            /// </summary>
            static _IDragItemThemeAnimationStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.DragItemThemeAnimation._IDragItemThemeAnimationStatics>();
            }
        }
    }
}
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DragOverThemeAnimation : global::Windows.UI.Xaml.Media.Animation.Timeline, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer for drag-over animation equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        private IDragOverThemeAnimation _default => _defaultLazy.Value;

        /// <summary>
        /// Same activation order as DragItemThemeAnimation: the native object is created first,
        /// then this wrapper is registered for its pointer and initialized.
        /// </summary>
        public DragOverThemeAnimation() : this(WinRT.ActivationFactory<DragOverThemeAnimation>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
/// <summary>
/// Factory-level interface access through the factory created in the static constructor.
/// </summary>
public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each of the three dependency-property identifiers is read from the same lazily created
        /// statics object.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty DirectionProperty
        {
            get => _IDragOverThemeAnimationStatics.Instance.DirectionProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty TargetNameProperty
        {
            get => _IDragOverThemeAnimationStatics.Instance.TargetNameProperty;
        }
        public static global::Windows.UI.Xaml.DependencyProperty ToOffsetProperty
        {
            get => _IDragOverThemeAnimationStatics.Instance.ToOffsetProperty;
        }

        /// <summary>
        /// A zero pointer maps to null. Any other pointer is marshaled into a
        /// DragOverThemeAnimation.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.DragOverThemeAnimation FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.DragOverThemeAnimation>.FromAbi(thisPtr);
/// <summary>
/// Wraps a given reference by querying it for IDragOverThemeAnimation. The view over it is built on
/// first property access.
/// </summary>
internal DragOverThemeAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IDragOverThemeAnimation))));
            _defaultLazy = new global::System.Lazy<IDragOverThemeAnimation>(() => (IDragOverThemeAnimation)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDragOverThemeAnimation), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Pointer equality with null treated as zero, matching GetHashCode below.
        /// </summary>
        public static bool operator ==(DragOverThemeAnimation x, DragOverThemeAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DragOverThemeAnimation x, DragOverThemeAnimation y) => !(x == y);
        public bool Equals(DragOverThemeAnimation other) => this == other;
        public override bool Equals(object obj) => obj is DragOverThemeAnimation that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IDragOverThemeAnimation AsInternal(InterfaceTag<IDragOverThemeAnimation> _) => _default;

        /// <summary>
        /// Direction, TargetName and ToOffset all forward to the native animation, and any range or
        /// validation rules are applied there.
        /// </summary>
        public global::Windows.UI.Xaml.Controls.Primitives.AnimationDirection Direction
        {
            get => _default.Direction;
            set => _default.Direction = value;
        }
        public string TargetName
        {
            get => _default.TargetName;
            set => _default.TargetName = value;
        }
        /// <summary>
        /// A double offset passed through unchanged. For example, setting 10.5 sends 10.5 to the
        /// native animation, and a later read returns what the native side reports.
        /// </summary>
        public double ToOffset
        {
            get => _default.ToOffset;
            set => _default.ToOffset = value;
        }
        protected override bool IsOverridableInterface(global::System.Guid iid) =>
            base.IsOverridableInterface(iid);
        /// <summary>
        /// Routes QueryInterface the same way as the other animation: overridable IIDs and
        /// IInspectable go to default handling, and anything else is tried against the native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(
            ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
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
        /// Builds the activation factory used by As&lt;I&gt;.
        /// </summary>
        static DragOverThemeAnimation()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.DragOverThemeAnimation");
        }

        /// <summary>
        /// A fresh wrapper over _inner on every read, not cached.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IDragOverThemeAnimation __IDragOverThemeAnimation => (global::Windows.UI.Xaml.Media.Animation.IDragOverThemeAnimation)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IDragOverThemeAnimation), _inner);

        internal partial class _IDragOverThemeAnimationStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts through object so dynamic interface casting can satisfy
            /// IDragOverThemeAnimationStatics.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IDragOverThemeAnimationStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IDragOverThemeAnimationStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Defers building the statics object until a static property is first read.
            /// </summary>
            static _IDragOverThemeAnimationStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.DragOverThemeAnimation._IDragOverThemeAnimationStatics>();
            }
        }
    }
}
