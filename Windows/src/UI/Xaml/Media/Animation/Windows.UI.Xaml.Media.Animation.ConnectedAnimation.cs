#pragma warning disable CS0108
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class ConnectedAnimation : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer: the pointer of _inner when it is present, otherwise the pointer of the
        /// IWinRTObject native object.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Resolves the base interface wrapper on first use; every member from the first interface
        /// version goes through it.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation _default => _defaultLazy.Value;
        public static global::Windows.UI.Xaml.Media.Animation.ConnectedAnimation FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null without calling the marshaler.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ConnectedAnimation>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero, so two wrappers of the same native
        /// animation are equal.
        /// </summary>
        public static bool operator ==(ConnectedAnimation x, ConnectedAnimation y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ConnectedAnimation x, ConnectedAnimation y) => !(x == y);
        public bool Equals(ConnectedAnimation other) => this == other;
        public override bool Equals(object obj) => obj is ConnectedAnimation that && this == that;
        /// <summary>
        /// Matches == by hashing the same native pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports that the native object behind this wrapper can be unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The tag argument only selects the overload; this one returns the base interface.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation> _) => _default;
        /// <summary>
        /// Returns the native result of trying to start the animation on destination; nothing here
        /// checks destination first.
        /// </summary>
        public bool TryStart(global::Windows.UI.Xaml.UIElement destination)
        {
            return _default.TryStart(destination);
        }
        public void Cancel()
        {
            _default.Cancel();
        }
        /// <summary>
        /// Handlers are added to and removed from the native event through _default, so a handler
        /// must be removed with the same delegate instance that was added.
        /// </summary>
        public event global::Windows.Foundation.TypedEventHandler<global::Windows.UI.Xaml.Media.Animation.ConnectedAnimation, global::System.Object> Completed
        {
            add => _default.Completed += value;
            remove => _default.Completed -= value;
        }
        /// <summary>
        /// Looks up the entry keyed by the IConnectedAnimation2 type and casts it to its Lazy type;
        /// the native interface is resolved when Value is first read.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation2> _) => ((global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation2)]).Value;
        /// <summary>
        /// The platform attribute marks this overload as needing a newer Windows build than the
        /// class; it forwards destination and the coordinated elements through the second
        /// interface.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public bool TryStart(global::Windows.UI.Xaml.UIElement destination, global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.UIElement> coordinatedElements)
        {
            return AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation2>)).TryStart(destination, coordinatedElements);
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public bool IsScaleAnimationEnabled
        {
            // Both accessors go through the second interface, so each read or write uses the lazy
            // entry instead of _default.
            get => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation2>)).IsScaleAnimationEnabled;
            set => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation2>)).IsScaleAnimationEnabled = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
        public void SetAnimationComponent(global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationComponent component, global::Windows.UI.Composition.ICompositionAnimationBase animation)
        {
            // Sets the animation for one component through the second interface; component and
            // animation are passed on unchecked.
            AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation2>)).SetAnimationComponent(component, animation);
        }
        /// <summary>
        /// Same lookup pattern as the second interface, using the IConnectedAnimation3 key and Lazy
        /// type.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation3 AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation3> _) => ((global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation3>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation3)]).Value;
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationConfiguration Configuration
        {
            // Configuration needs the third interface and the newest Windows build listed on this
            // class.
            get => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation3>)).Configuration;
            set => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimation3>)).Configuration = value;
        }
        /// <summary>
        /// Always false here, so in GetInterface only an IInspectable query skips straight to
        /// default handling.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Forwards an interface query for this object to the native object when the native object
        /// supports that interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (this.IsOverridableInterface(iid)
                || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A failed TryAs, shown by a negative HRESULT, leaves ppv at zero and returns
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // After ppv is filled from GetRef, the temporary reference from TryAs is disposed when
            // the using block ends.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
