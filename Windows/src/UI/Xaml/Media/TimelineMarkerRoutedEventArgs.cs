/*
 * Wraps the native event data for a timeline marker event and exposes the Marker it refers to. A
 * new instance comes either from the public constructor or from FromAbi. The public constructor
 * activates a native object, narrows it to ITimelineMarkerRoutedEventArgs through the objRef
 * constructor, and registers this wrapper against its pointer. Reads and writes of Marker go
 * through the lazily created _default view, and equality compares native pointers.
 */
#pragma warning disable CS0108, CS0114, CS0616, CS0649, CS1573, CS1591, CS9113, CA1416
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TimelineMarkerRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region IUnknown
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        #endregion
        #pragma warning disable CA1416
        private global::Windows.UI.Xaml.Media.ITimelineMarkerRoutedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// The native object is activated and wrapped before the body runs, so ThisPtr is ready
        /// when it is registered.
        /// </summary>
        public TimelineMarkerRoutedEventArgs()
            : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.TimelineMarkerRoutedEventArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns null for a zero pointer, otherwise the managed wrapper that MarshalInspectable
        /// resolves for it.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.TimelineMarkerRoutedEventArgs FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : (global::Windows.UI.Xaml.Media.TimelineMarkerRoutedEventArgs)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.TimelineMarkerRoutedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Keeps only the ITimelineMarkerRoutedEventArgs reference queried from objRef; _default
        /// wraps that reference on first use.
        /// </summary>
        internal TimelineMarkerRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.ITimelineMarkerRoutedEventArgs))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITimelineMarkerRoutedEventArgs>(() => (global::Windows.UI.Xaml.Media.ITimelineMarkerRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ITimelineMarkerRoutedEventArgs), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Compares the native pointers of the two operands, treating null as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(TimelineMarkerRoutedEventArgs x, TimelineMarkerRoutedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TimelineMarkerRoutedEventArgs x, TimelineMarkerRoutedEventArgs y) => !(x == y);
        public bool Equals(TimelineMarkerRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is TimelineMarkerRoutedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True for every instance, since the class is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.ITimelineMarkerRoutedEventArgs AsInternal(InterfaceTag<ITimelineMarkerRoutedEventArgs> _) => _default;
        /// <summary>
        /// Each get or set goes to the native object through _default, so the marker it returns
        /// reflects the native state at the time of the call.
        /// </summary>
        public global::Windows.UI.Xaml.Media.TimelineMarker Marker { get => _default.Marker; set => _default.Marker = value; }
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// NotHandled for IInspectable and for overridable interfaces; any other IID is tried on
        /// the native object, and a successful match gives ppv its own reference.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using(objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
