/*
 * Base wrapper for native setter objects, exposing only IsSealed through a lazily built
 * ISetterBase view. It has two construction paths. The objRef constructor wraps a native reference
 * directly, while the DerivedComposed constructor leaves _inner to the derived class and builds
 * its view from whatever IWinRTObject.NativeObject resolves to when first used. Equality, hashing
 * and FromAbi key on the native pointer, and GetInterface forwards QueryInterface requests to the
 * wrapped reference after filtering out overridable ids and IInspectable.
 */
namespace Windows.UI.Xaml
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public partial class SetterBase : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when it is set and otherwise the IWinRTObject native reference, which a
        /// derived class such as Setter re-implements.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private Windows.UI.Xaml.ISetterBase _default => _defaultLazy.Value;

        public static Windows.UI.Xaml.SetterBase FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.SetterBase>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Queries objRef for the ISetterBase interface and keeps that reference in _inner.
        /// _lazyInterfaces starts empty because no secondary interfaces are mapped here.
        /// </summary>
        protected internal SetterBase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.ISetterBase))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.ISetterBase>(() => (global::Windows.UI.Xaml.ISetterBase)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.ISetterBase), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Null counts as pointer zero: two nulls are equal, and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(Windows.UI.Xaml.SetterBase x, Windows.UI.Xaml.SetterBase y) =>
            (x is null ? global::System.IntPtr.Zero : x.ThisPtr) ==
            (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Windows.UI.Xaml.SetterBase x, Windows.UI.Xaml.SetterBase y) => !(x == y);

        public bool Equals(Windows.UI.Xaml.SetterBase other) => this == other;

        public override bool Equals(object obj) => obj is Windows.UI.Xaml.SetterBase that && this == that;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Used by derived classes such as Setter; _inner is not set here, and the view is an
        /// IInspectable over NativeObject. The lambda runs only when _default is first read, so by
        /// then the derived constructor has stored its own reference and the interface cast reaches
        /// the derived re-implementation.
        /// </summary>
        protected SetterBase(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.ISetterBase>(() => (global::Windows.UI.Xaml.ISetterBase)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// True only when the runtime type is exactly SetterBase; Setter replaces this member with
        /// its own re-implementation.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(Windows.UI.Xaml.SetterBase);

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private Windows.UI.Xaml.ISetterBase AsInternal(InterfaceTag<Windows.UI.Xaml.ISetterBase> _) => _default;

        /// <summary>
        /// Read-only, and forwarded through _default on every read.
        /// </summary>
        public bool IsSealed
        {
            get => _default.IsSealed;
        }

        /// <summary>
        /// Defers to DependencyObject's rule for which interface ids GetInterface must leave
        /// unhandled.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable ids return NotHandled, so the default runtime handling
            // answers them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid. GetRef gives the caller
            // its own reference, and using disposes the temporary objRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        internal partial class _ISetterBaseFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Forces the WeakLazy built once in the static constructor.
            /// </summary>
            internal static _ISetterBaseFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ISetterBaseFactory()
            {
                _instance = new global::WinRT.WeakLazy<_ISetterBaseFactory>();
            }
        }
    }
}
