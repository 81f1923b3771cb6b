#pragma warning disable CS0108
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class ConnectedAnimationConfiguration : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer: the pointer of _inner when it is set, otherwise the pointer of the
        /// IWinRTObject native object.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IConnectedAnimationConfiguration _default => _defaultLazy.Value;
        internal unsafe partial class _IConnectedAnimationConfigurationFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The factory object's own pointer comes from its _obj reference.
            /// </summary>
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returns the factory object held by the weak lazy holder, which creates it on first
            /// read; unlike the statics holders in other wrappers, no interface cast is needed.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationConfiguration._IConnectedAnimationConfigurationFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IConnectedAnimationConfigurationFactory()
            {
                // Runs once per type; it creates only the holder, not the factory object itself.
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationConfiguration._IConnectedAnimationConfigurationFactory>();
            }
        }
        public static global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationConfiguration FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            // Non-zero pointers are turned into wrappers by MarshalInspectable; zero gives null.
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ConnectedAnimationConfiguration>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Equality compares native pointers, with null treated as zero.
        /// </summary>
        public static bool operator ==(ConnectedAnimationConfiguration x, ConnectedAnimationConfiguration y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ConnectedAnimationConfiguration x, ConnectedAnimationConfiguration y) => !(x == y);
        public bool Equals(ConnectedAnimationConfiguration other) => this == other;
        public override bool Equals(object obj) => obj is ConnectedAnimationConfiguration that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True only when the run-time type is exactly this class; any .NET subclass reports false,
        /// so its wrapper is not unwrapped to the bare native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(ConnectedAnimationConfiguration);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IConnectedAnimationConfiguration AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IConnectedAnimationConfiguration> _) => _default;
        /// <summary>
        /// Always false in this class; a subclass can return true for chosen IIDs so that
        /// GetInterface leaves those queries to default handling.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Because IsOverridableInterface is virtual, a subclass override takes effect here;
            // IInspectable is always left to the runtime.
            if (this.IsOverridableInterface(iid)
                || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the native object lacks the interface, and the query falls
            // back to default handling.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // ppv keeps the reference from GetRef, while the using block disposes the temporary
            // one from TryAs.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
