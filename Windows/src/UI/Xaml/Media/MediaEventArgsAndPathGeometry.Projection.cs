/*
 * Wraps five Windows Runtime XAML media classes as .NET objects: thumbnail-request event
 * arguments, partial-media-failure event arguments, path figures, figure collections and path
 * geometries. Each wrapper keeps a native object reference in _inner and sends its members to
 * _default, a proxy for the class's main interface that is built on first use. Secondary
 * interfaces come from typed entries in _lazyInterfaces. Public constructors activate a new native
 * instance, then register the wrapper for its pointer and initialise the reference, while FromAbi
 * turns an existing pointer back into a wrapper. Equality and hashing compare native pointers, and
 * COM interface queries are answered by asking the native object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using WinRT;
using Windows.Foundation.Metadata;

namespace Windows.UI.Xaml.Media
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    [ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class MediaTransportControlsThumbnailRequestedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for identity and hashing. It comes from _inner, or from the
        /// IWinRTObject.NativeObject view when _inner is null.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Proxy for the class's main native interface. It is taken from a Lazy, so a wrapper whose
        /// members are never used never builds it.
        /// </summary>
        private IMediaTransportControlsThumbnailRequestedEventArgs _default
        {
            get => _defaultLazy.Value;
        }
        /// <summary>
        /// Returns null for a zero pointer. Otherwise it gives the pointer to the inspectable
        /// marshaler, which produces the managed wrapper for it.
        /// </summary>
        public static MediaTransportControlsThumbnailRequestedEventArgs FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return WinRT.MarshalInspectable<MediaTransportControlsThumbnailRequestedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Two wrappers are equal when their native pointers match, so separate wrapper objects
        /// over the same native object compare equal. A null side counts as IntPtr.Zero, so two
        /// nulls compare equal.
        /// </summary>
        public static bool operator ==(MediaTransportControlsThumbnailRequestedEventArgs x, MediaTransportControlsThumbnailRequestedEventArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(MediaTransportControlsThumbnailRequestedEventArgs x, MediaTransportControlsThumbnailRequestedEventArgs y) => !(x == y);
        public bool Equals(MediaTransportControlsThumbnailRequestedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is MediaTransportControlsThumbnailRequestedEventArgs o && this == o;
        /// <summary>
        /// Hashes the same pointer that == compares, so Equals and GetHashCode agree when wrappers
        /// are used as dictionary or set keys.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that this wrapper has an unwrappable native object, which is the
        /// reference that NativeObject exposes.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Tag overload that picks the proxy for one interface. Only the tag's type matters; its
        /// value is ignored.
        /// </summary>
        private IMediaTransportControlsThumbnailRequestedEventArgs AsInternal(InterfaceTag<IMediaTransportControlsThumbnailRequestedEventArgs> _) => _default;
        /// <summary>
        /// Both members are direct native calls with no managed state. GetDeferral returns a
        /// Windows.Foundation.Deferral from the native event arguments.
        /// </summary>
        public void SetThumbnailImage(global::Windows.Storage.Streams.IInputStream source) => _default.SetThumbnailImage(source);
        public global::Windows.Foundation.Deferral GetDeferral() => _default.GetDeferral();

        /// <summary>
        /// No interface counts as overridable here, so in GetInterface only the IInspectable test
        /// can return early.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Answers QueryInterface requests made on this wrapper's COM identity by asking the native
        /// object for the requested IID.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv is an out parameter and must be set on every path. It stays zero whenever
            // NotHandled is returned.
            ppv = default;
            // If this is not an overridable interface and we unsuccessfully get the implementing interface,
            // we want to forward to the base implementing type as that will handle any composable interface
            // this class doesn't know about.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any non-negative value means success. GetRef gives the
            // caller its own reference, so the temporary objRef can be disposed once the using
            // block ends.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // A failed TryAs leaves ppv zero and returns NotHandled, so the runtime's own lookup
            // decides the outcome.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Builds the single-interface proxy for the main interface over _inner. The cast goes
        /// through object before reaching the interface type.
        /// </summary>
        private IMediaTransportControlsThumbnailRequestedEventArgs CreateDefault() => (IMediaTransportControlsThumbnailRequestedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IMediaTransportControlsThumbnailRequestedEventArgs), _inner);
    }

    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class PartialMediaFailureDetectedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Same lazy main-interface proxy as in the thumbnail arguments, typed for the
        /// failure-detected interface.
        /// </summary>
        private IPartialMediaFailureDetectedEventArgs _default
        {
            get => _defaultLazy.Value;
        }
        /// <summary>
        /// Asks the class's activation factory for a new native instance as an IUnknown reference
        /// and passes it to the reference-taking constructor. Only after that chained call does the
        /// body run, so ThisPtr can already be read for registration.
        /// </summary>
        public unsafe PartialMediaFailureDetectedEventArgs() : this((WinRT.IObjectReference)WinRT.ActivationFactory<PartialMediaFailureDetectedEventArgs>.ActivateInstance<WinRT.Interop.IUnknownVftbl>()) {
            // Registers this wrapper under its native pointer. Init then finishes setup of _inner
            // with the false flag shown.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static PartialMediaFailureDetectedEventArgs FromAbi(IntPtr thisPtr)
        {
            // Same contract as the other FromAbi methods: a zero pointer gives null, and anything
            // else is resolved by the inspectable marshaler.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return WinRT.MarshalInspectable<PartialMediaFailureDetectedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Identity is the native pointer, so a null wrapper and a wrapper whose pointer is zero
        /// compare equal.
        /// </summary>
        public static bool operator ==(PartialMediaFailureDetectedEventArgs x, PartialMediaFailureDetectedEventArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(PartialMediaFailureDetectedEventArgs x, PartialMediaFailureDetectedEventArgs y) => !(x == y);
        public bool Equals(PartialMediaFailureDetectedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is PartialMediaFailureDetectedEventArgs o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private IPartialMediaFailureDetectedEventArgs AsInternal(InterfaceTag<IPartialMediaFailureDetectedEventArgs> _) => _default;
        /// <summary>
        /// Looks up the secondary interface in _lazyInterfaces by its Type key and casts the entry
        /// to the matching Lazy. If the entry is absent or has another type, the lookup or the cast
        /// throws before any native call.
        /// </summary>
        private IPartialMediaFailureDetectedEventArgs2 AsInternal(InterfaceTag<IPartialMediaFailureDetectedEventArgs2> _) => ((Lazy<IPartialMediaFailureDetectedEventArgs2>)_lazyInterfaces[typeof(IPartialMediaFailureDetectedEventArgs2)]).Value;

        /// <summary>
        /// Carries a later platform attribute than the class and is read through the second
        /// interface rather than _default.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
        public global::System.Exception ExtendedError => AsInternal(default(InterfaceTag<IPartialMediaFailureDetectedEventArgs2>)).ExtendedError;
        /// <summary>
        /// Read from the main interface on each access; nothing is cached in the wrapper.
        /// </summary>
        public global::Windows.Media.Playback.FailedMediaStreamKind StreamKind => _default.StreamKind;

        private bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv starts at zero so that every NotHandled return leaves the caller with no
            // pointer.
            ppv = default;
            // If this is not an overridable interface and we unsuccessfully get the implementing interface,
            // we want to forward to the base implementing type as that will handle any composable interface
            // this class doesn't know about.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On success GetRef hands out an added reference before the using block releases
            // objRef, so the returned pointer outlives the temporary.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        private IPartialMediaFailureDetectedEventArgs CreateDefault() => (IPartialMediaFailureDetectedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IPartialMediaFailureDetectedEventArgs), _inner);
        /// <summary>
        /// Builds the proxy behind the second interface. Unlike CreateDefault, it falls back to the
        /// NativeObject view when _inner is null.
        /// </summary>
        private IPartialMediaFailureDetectedEventArgs2 CreateArgs2() => (IPartialMediaFailureDetectedEventArgs2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IPartialMediaFailureDetectedEventArgs2), _inner ?? ((IWinRTObject)this).NativeObject);
    }

    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Segments")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class PathFigure :
        global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Lazy proxy for IPathFigure. Its factory is set up in the internal constructor below.
        /// </summary>
        private IPathFigure _default
        {
            get => _defaultLazy.Value;
        }
        /// <summary>
        /// Activates a native PathFigure and wraps it through the internal constructor. It then
        /// registers the wrapper for its pointer and initialises _inner.
        /// </summary>
        public unsafe PathFigure() : this((WinRT.IObjectReference)WinRT.ActivationFactory<PathFigure>.ActivateInstance<WinRT.Interop.IUnknownVftbl>()) {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the activation factory created in the static constructor to any factory or statics
        /// interface the caller names as I. A cast the factory does not support fails.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each dependency-property identifier is read from the statics singleton on every access;
        /// this class keeps no copy.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty IsClosedProperty => _IPathFigureStatics.Instance.IsClosedProperty;
        public static global::Windows.UI.Xaml.DependencyProperty IsFilledProperty => _IPathFigureStatics.Instance.IsFilledProperty;
        public static global::Windows.UI.Xaml.DependencyProperty SegmentsProperty => _IPathFigureStatics.Instance.SegmentsProperty;
        public static global::Windows.UI.Xaml.DependencyProperty StartPointProperty => _IPathFigureStatics.Instance.StartPointProperty;

        public static PathFigure FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return WinRT.MarshalInspectable<PathFigure>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Passes the DerivedComposed marker to the DependencyObject base constructor. It then
        /// narrows objRef to the IPathFigure IID and stores it in _inner, creates the _default
        /// factory, and starts an empty interface table. The Lazy reads _inner only when first
        /// used, after _inner is already set.
        /// </summary>
        internal PathFigure(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IPathFigure).GetHelperType()));
            _defaultLazy = new Lazy<IPathFigure>(() => (IPathFigure)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IPathFigure), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Pointer identity, so two PathFigure wrappers over one native figure compare equal and
        /// hash alike.
        /// </summary>
        public static bool operator ==(PathFigure x, PathFigure y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(PathFigure x, PathFigure y) => !(x == y);
        public bool Equals(PathFigure other) => this == other;
        public override bool Equals(object obj) => obj is PathFigure o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private IPathFigure AsInternal(InterfaceTag<IPathFigure> _) => _default;
        /// <summary>
        /// Each get or set is a native call with no managed cache, so a read always returns the
        /// native figure's current value.
        /// </summary>
        public bool IsClosed { get => _default.IsClosed; set => _default.IsClosed = value; }
        public bool IsFilled { get => _default.IsFilled; set => _default.IsFilled = value; }
        /// <summary>
        /// The setter replaces the whole segment collection on the native figure. To add segments,
        /// read Segments and modify the returned collection.
        /// </summary>
        public global::Windows.UI.Xaml.Media.PathSegmentCollection Segments { get => _default.Segments; set => _default.Segments = value; }
        public global::Windows.Foundation.Point StartPoint { get => _default.StartPoint; set => _default.StartPoint = value; }

        /// <summary>
        /// Unlike the event-argument classes, this uses DependencyObject's rule. Interfaces the
        /// base treats as overridable therefore get NotHandled below.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Here the first test depends on the base class's answer. Anything the base treats as
            // overridable, and IInspectable, is left to the composed base.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are requested from the native figure. A non-negative HRESULT returns an
            // added reference in ppv.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
        /// Creates the activation factory once for the type, before As or any constructor can use
        /// it. It names the runtime class by its namespace and full class name.
        /// </summary>
        static PathFigure()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.PathFigure");
        }

        private IPathFigure CreateDefault() => (IPathFigure)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IPathFigure), _inner);
        internal partial class _IPathFigureStatics : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reads the value held by _instance, which the static constructor sets up, and casts
            /// it through object to the statics interface.
            /// </summary>
            internal static IPathFigureStatics Instance => (IPathFigureStatics)(object)_instance.Value;

            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the instance wrappers, reports its native object as not unwrappable.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPathFigureStatics()
            {
                _instance = new WinRT.WeakLazy<_IPathFigureStatics>();
            }
        }
    }

    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class PathFigureCollection :
        global::System.Collections.Generic.IList<PathFigure>,
        global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Here the main interface is the projected IList&lt;PathFigure&gt; view of the native
        /// collection, so the list members below go straight to it.
        /// </summary>
        private global::System.Collections.Generic.IList<PathFigure> _default
        {
            get => _defaultLazy.Value;
        }
        /// <summary>
        /// Same activation order as the other constructors: create the native collection, register
        /// the wrapper for its pointer, then initialise _inner.
        /// </summary>
        public unsafe PathFigureCollection() : this((WinRT.IObjectReference)WinRT.ActivationFactory<PathFigureCollection>.ActivateInstance<WinRT.Interop.IUnknownVftbl>()) {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static PathFigureCollection FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return WinRT.MarshalInspectable<PathFigureCollection>.FromAbi(thisPtr);
        }

        public static bool operator ==(PathFigureCollection x, PathFigureCollection y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(PathFigureCollection x, PathFigureCollection y) => !(x == y);
        public bool Equals(PathFigureCollection other) => this == other;
        public override bool Equals(object obj) => obj is PathFigureCollection o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Generic.IList<PathFigure> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<PathFigure>> _) => _default;
        /// <summary>
        /// Count and IsReadOnly are read from the native collection each time, so they reflect
        /// changes made through any other reference to it.
        /// </summary>
        public int Count => _default.Count;
        public bool IsReadOnly => _default.IsReadOnly;
        /// <summary>
        /// IndexerName gives the indexer the metadata name ListItem instead of the default Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public PathFigure this[int index]
        { 
            // Index checks and the result for a bad index are left to the projected list.
            get => _default[index];
            set => _default[index]= value;
        }
        /// <summary>
        /// Membership tests and lookups run against the native collection, which compares the
        /// figures it holds.
        /// </summary>
        public int IndexOf(PathFigure item) => _default.IndexOf(item);
        public void Insert(int index, PathFigure item) => _default.Insert(index, item);
        public void RemoveAt(int index) => _default.RemoveAt(index);
        /// <summary>
        /// Add, Insert and the removal members change the native collection itself, so every
        /// wrapper over the same collection sees the change.
        /// </summary>
        public void Add(PathFigure item) => _default.Add(item);
        public void Clear() => _default.Clear();
        public bool Contains(PathFigure item) => _default.Contains(item);
        /// <summary>
        /// Copies from the native list into the managed array starting at arrayIndex. Array bounds
        /// are checked by the projected list.
        /// </summary>
        public void CopyTo(PathFigure[] array, int arrayIndex) => _default.CopyTo(array, arrayIndex);
        public bool Remove(PathFigure item) => _default.Remove(item);
        /// <summary>
        /// Enumeration uses a separate IEnumerable&lt;PathFigure&gt; proxy taken from
        /// _lazyInterfaces instead of _default. The entry must be present and typed as
        /// Lazy&lt;IEnumerable&lt;PathFigure&gt;&gt;, or the lookup or cast throws.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<PathFigure> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<PathFigure>> _) => ((Lazy<global::System.Collections.Generic.IEnumerable<PathFigure>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<PathFigure>)]).Value;
        public global::System.Collections.Generic.IEnumerator<PathFigure> GetEnumerator() => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IEnumerable<PathFigure>>)).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator reuses the generic one, so foreach over either interface
        /// walks the same native sequence.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        private bool IsOverridableInterface(Guid iid) => false;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // If this is not an overridable interface and we unsuccessfully get the implementing interface,
            // we want to forward to the base implementing type as that will handle any composable interface
            // this class doesn't know about.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Same query path as the other wrappers. The native collection is asked for the IID,
            // and success returns an added reference in ppv.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
        /// The explicit IList indexer forwards to the public ListItem indexer, so both share the
        /// same path to _default.
        /// </summary>
        PathFigure global::System.Collections.Generic.IList<PathFigure>.this[int index] { get => this[index]; set => this[index] = value; }
        private global::System.Collections.Generic.IList<PathFigure> CreateDefault() => (global::System.Collections.Generic.IList<PathFigure>)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<PathFigure>), _inner);
        /// <summary>
        /// Builds the enumerable proxy. Like CreateArgs2, it falls back to the NativeObject view
        /// when _inner is null.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<PathFigure> CreateEnumerable() => (global::System.Collections.Generic.IEnumerable<PathFigure>)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<PathFigure>), _inner ?? ((IWinRTObject)this).NativeObject);
    }

    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Figures")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class PathGeometry :
        global::Windows.UI.Xaml.Media.Geometry,
        global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Lazy proxy for IPathGeometry. The internal constructor below sets up its factory.
        /// </summary>
        private IPathGeometry _default
        {
            get => _defaultLazy.Value;
        }
        /// <summary>
        /// Activates a native PathGeometry, then registers the wrapper and initialises _inner, in
        /// the same order as PathFigure.
        /// </summary>
        public unsafe PathGeometry() : this((WinRT.IObjectReference)WinRT.ActivationFactory<PathGeometry>.ActivateInstance<WinRT.Interop.IUnknownVftbl>()) {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the geometry's activation factory to the interface named by I. The factory exists
        /// once the static constructor has run.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Both identifiers come from the statics singleton on each read.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty FiguresProperty => _IPathGeometryStatics.Instance.FiguresProperty;
        public static global::Windows.UI.Xaml.DependencyProperty FillRuleProperty => _IPathGeometryStatics.Instance.FillRuleProperty;

        public static PathGeometry FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return WinRT.MarshalInspectable<PathGeometry>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Passes the DerivedComposed marker to the Geometry base constructor. It then narrows
        /// objRef to the IPathGeometry IID, sets up the lazy main proxy, and starts an empty
        /// interface table.
        /// </summary>
        internal PathGeometry(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IPathGeometry).GetHelperType()));
            _defaultLazy = new Lazy<IPathGeometry>(() => (IPathGeometry)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IPathGeometry), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Pointer identity again: wrappers over one native geometry compare equal and share a
        /// hash.
        /// </summary>
        public static bool operator ==(PathGeometry x, PathGeometry y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(PathGeometry x, PathGeometry y) => !(x == y);
        public bool Equals(PathGeometry other) => this == other;
        public override bool Equals(object obj) => obj is PathGeometry o && this == o;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        private IPathGeometry AsInternal(InterfaceTag<IPathGeometry> _) => _default;
        /// <summary>
        /// The setter swaps the whole figure collection on the native geometry. To add figures to
        /// the existing set, read Figures and call Add on the returned collection.
        /// </summary>
        public global::Windows.UI.Xaml.Media.PathFigureCollection Figures { get => _default.Figures; set => _default.Figures = value; }
        /// <summary>
        /// Stored on the native geometry. FillRule decides how areas where figures overlap are
        /// filled.
        /// </summary>
        public global::Windows.UI.Xaml.Media.FillRule FillRule { get => _default.FillRule; set => _default.FillRule = value; }

        /// <summary>
        /// Defers to Geometry's rule for overridable interfaces, so those queries return NotHandled
        /// below and are left to the base.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs go to the native geometry. A non-negative HRESULT yields an added
            // reference in ppv.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
        /// Creates the activation factory once for the type, naming the runtime class by its
        /// namespace and full class name.
        /// </summary>
        static PathGeometry()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.PathGeometry");
        }

        private IPathGeometry CreateDefault() => (IPathGeometry)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IPathGeometry), _inner);
        internal partial class _IPathGeometryStatics : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Returns the value held by _instance, which the static constructor sets up, cast
            /// through object to the geometry statics interface.
            /// </summary>
            internal static IPathGeometryStatics Instance => (IPathGeometryStatics)(object)_instance.Value;

            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the instance wrappers, reports its native object as not unwrappable.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPathGeometryStatics()
            {
                _instance = new WinRT.WeakLazy<_IPathGeometryStatics>();
            }
        }
    }
}
