/*
 * Wraps a native Windows Runtime frame-navigation options object so managed code can read and set
 * its two options through a lazily built default interface. The native pointer in _inner drives
 * identity: equality and hashing both compare it. GetInterface answers COM interface requests by
 * querying that same native object, except for IInspectable and any interface a subclass claims
 * through IsOverridableInterface.
 */
#pragma warning disable
namespace Windows.UI.Xaml.Navigation
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x70000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class FrameNavigationOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reads the pointer from _inner first and only consults the IWinRTObject NativeObject when
        /// _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IFrameNavigationOptions _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer goes to
        /// MarshalInspectable for wrapping.
        /// </summary>
        public static new Windows.UI.Xaml.Navigation.FrameNavigationOptions FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Windows.UI.Xaml.Navigation.FrameNavigationOptions>.FromAbi(thisPtr);
        /// <summary>
        /// Null operands count as IntPtr.Zero, so two nulls compare equal and a null never equals a
        /// wrapper holding a live pointer; otherwise two wrappers are equal exactly when they hold
        /// the same native pointer.
        /// </summary>
        public static bool operator ==(FrameNavigationOptions x, FrameNavigationOptions y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(FrameNavigationOptions x, FrameNavigationOptions y) => !(x == y);
        public bool Equals(FrameNavigationOptions other) => this == other;
        public override bool Equals(object obj) => obj is FrameNavigationOptions that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True only when the runtime type is exactly FrameNavigationOptions, so subclass instances
        /// report false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(FrameNavigationOptions);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IFrameNavigationOptions AsInternal(InterfaceTag<IFrameNavigationOptions> _) => _default;

        /// <summary>
        /// Reads and writes go straight to _default, which is built from _defaultLazy on first
        /// access.
        /// </summary>
        public bool IsNavigationStackEnabled { get => _default.IsNavigationStackEnabled; set => _default.IsNavigationStackEnabled = value; }
        public Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo TransitionInfoOverride { get => _default.TransitionInfoOverride; set => _default.TransitionInfoOverride = value; }
        /// <summary>
        /// Returns false here; a subclass can override it to keep an interface ID away from the
        /// native query in GetInterface.
        /// </summary>
        protected virtual bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // NotHandled hands the lookup back to the runtime, so IInspectable and overridable IDs
            // never reach the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
                using (objRef) { ppv = objRef.GetRef(); return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            else
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }


        IFrameNavigationOptions CreateDefaultInterface()
        {
            return (IFrameNavigationOptions)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameNavigationOptions), _inner);
        }


        IFrameNavigationOptions CreateDefaultInterfaceFromReference()
        {
            return (IFrameNavigationOptions)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrameNavigationOptions), _inner);
        }


        IFrameNavigationOptions CreateComposedDefaultInterface()
        {
            // The wrapper is built over NativeObject rather than _inner, and the cast to
            // IFrameNavigationOptions is checked at run time.
            return (IFrameNavigationOptions)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
        }
        internal partial class _IFrameNavigationOptionsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            static _IFrameNavigationOptionsFactory()
            {
                // Instance returns this holder's Value on every access.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Navigation.FrameNavigationOptions._IFrameNavigationOptionsFactory>();
            }

            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            internal static global::Windows.UI.Xaml.Navigation.FrameNavigationOptions._IFrameNavigationOptionsFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Always false, unlike the outer class, whose answer depends on the runtime type.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }

    }
}
