/*
 * Wraps a Windows Runtime timeline marker, which carries a Text string, a Time offset and a Type
 * string, and exposes the dependency-property identifiers for those values through a shared
 * statics object. The public constructor activates a new native instance and passes it to the
 * objRef constructor. That constructor queries for ITimelineMarker and sets up the lazy _default
 * view, after which the public constructor registers this wrapper against the native pointer.
 * Every property read and write goes to the native object through _default, and equality uses the
 * native pointer rather than the managed reference.
 */
#pragma warning disable CS0108, CS0114, CS0616, CS0649, CS1573, CS1591, CS9113, CA1416
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TimelineMarker : global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region IUnknown
        /// <summary>
        /// Pointer used by ==, Equals and GetHashCode; it comes from _inner when that is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        #endregion
        #pragma warning disable CA1416
        private global::Windows.UI.Xaml.Media.ITimelineMarker _default => _defaultLazy.Value;
        /// <summary>
        /// The this(...) chain runs first, so _inner and ThisPtr are ready before
        /// RegisterObjectForInterface uses ThisPtr, and Init then runs on the populated _inner.
        /// </summary>
        public TimelineMarker()
            : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.TimelineMarker>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the activation factory of this class for a projected interface.
        /// </summary>
        /// <typeparam name="I">The type of projected interface to query for.</typeparam>
        /// <returns>The interface implemented by the activation factory.</returns>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>Gets the <see cref="DependencyProperty"/> for the Text property.</summary>
        public static global::Windows.UI.Xaml.DependencyProperty TextProperty => global::Windows.UI.Xaml.Media.TimelineMarker._ITimelineMarkerStatics.Instance.TextProperty;
        /// <summary>Gets the <see cref="DependencyProperty"/> for the Time property.</summary>
        public static global::Windows.UI.Xaml.DependencyProperty TimeProperty => global::Windows.UI.Xaml.Media.TimelineMarker._ITimelineMarkerStatics.Instance.TimeProperty;
        /// <summary>Gets the <see cref="DependencyProperty"/> for the Type property.</summary>
        public static global::Windows.UI.Xaml.DependencyProperty TypeProperty => global::Windows.UI.Xaml.Media.TimelineMarker._ITimelineMarkerStatics.Instance.TypeProperty;
        /// <summary>
        /// Returns null for a zero pointer, otherwise returns the managed wrapper that
        /// MarshalInspectable resolves for it.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.TimelineMarker FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : (global::Windows.UI.Xaml.Media.TimelineMarker)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.TimelineMarker>.FromAbi(thisPtr);
        /// <summary>
        /// Holds the ITimelineMarker interface reference obtained from objRef; _default is not
        /// created until a property is first used.
        /// </summary>
        internal TimelineMarker(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.ITimelineMarker))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITimelineMarker>(() => (global::Windows.UI.Xaml.Media.ITimelineMarker)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ITimelineMarker), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Two wrappers are equal when they point at the same native object; null on either side
        /// compares as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(TimelineMarker x, TimelineMarker y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TimelineMarker x, TimelineMarker y) => !(x == y);
        public bool Equals(TimelineMarker other) => this == other;
        public override bool Equals(object obj) => obj is TimelineMarker that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true, since the class is sealed and no subclass can change which native object it
        /// stands for.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.ITimelineMarker AsInternal(InterfaceTag<ITimelineMarker> _) => _default;
        /// <summary>
        /// Text, Time and Type are not cached here; each get or set is a call on the native
        /// ITimelineMarker.
        /// </summary>
        public string Text { get => _default.Text; set => _default.Text = value; }
        public global::System.TimeSpan Time { get => _default.Time; set => _default.Time = value; }
        public string Type { get => _default.Type; set => _default.Type = value; }
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Declines IInspectable and any interface that the base marks as overridable, and forwards
        /// every other IID to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result from TryAs counts as success; ppv then gets its own reference
            // from GetRef before the temporary objRef is disposed.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using(objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static TimelineMarker()
        {
            // Creates the activation factory for this runtime class once; As<I> reads from it.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.TimelineMarker");
        }

        internal partial class _ITimelineMarkerStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The Text, Time and Type dependency-property getters read their identifiers through
            /// this cast statics object.
            /// </summary>
            internal static new global::Windows.UI.Xaml.Media.ITimelineMarkerStatics Instance => (global::Windows.UI.Xaml.Media.ITimelineMarkerStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ITimelineMarkerStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.TimelineMarker._ITimelineMarkerStatics>();
            }
        }
    }
}
