/*
 * Wraps the native Style runtime class: a DependencyObject with Setters, an optional BasedOn style
 * and a TargetType, and with Seal and IsSealed passed to the native object. One public constructor
 * activates the default instance, and the other calls the factory with a target type. Both chain
 * to the internal constructor, which sets _inner, and then register this wrapper for the native
 * pointer. The ContentProperty attribute makes XAML child content fill Setters.
 */
namespace Windows.UI.Xaml {
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Setters")]
    public sealed partial class Style : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IStyle _default => _defaultLazy.Value;

        /// <summary>
        /// Default activation. The chained constructor must set _inner before registration reads
        /// ThisPtr.
        /// </summary>
        public Style() : this(global::WinRT.ActivationFactory<Style>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// The factory call sits in a lambda invoked inline because a constructor initializer can
        /// only pass a single expression to this(...).
        /// </summary>
        public Style(global::System.Type targetType) : this(new System.Func<global::WinRT.IObjectReference>(()=>
        {
            // The native factory receives targetType and returns a raw pointer that this lambda
            // must free.
            var __retval = _IStyleFactory.Instance.CreateInstance(targetType);
            try
            {
                // Builds the managed object reference from the raw pointer before that pointer is
                // disposed.
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                // Runs whether or not wrapping succeeded, so the raw pointer from CreateInstance
                // does not leak.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        })())
        {
            // Runs after the lambda's reference has already been adopted by the internal
            // constructor, so ThisPtr is valid here.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static Style FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Style>.FromAbi(thisPtr);

        /// <summary>
        /// Adopts an existing native reference by querying it for IStyle. The DerivedComposed base
        /// argument stops DependencyObject from creating a second native object.
        /// </summary>
        internal Style(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IStyle))));
            _defaultLazy = new global::System.Lazy<IStyle>(() => (IStyle)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStyle), _inner)));
            // Holds no entries, since every Style member goes through _default.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        public static bool operator ==(Style x, Style y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(Style x, Style y) => !(x == y);
        public bool Equals(Style other) => this == other;
        public override bool Equals(object obj) => obj is Style that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IStyle AsInternal(InterfaceTag<IStyle> _) => _default;

        /// <summary>
        /// Forwarded to the native style. The properties below likewise read or write native state
        /// on each access, with nothing cached here.
        /// </summary>
        public void Seal()
        {
            _default.Seal();
        }
        public Style BasedOn
        {
            get => _default.BasedOn;
            set => _default.BasedOn = value;
        }
        public bool IsSealed
        {
            get => _default.IsSealed;
        }

        /// <summary>
        /// Has no setter, so callers get the native collection and cannot replace it with another.
        /// </summary>
        public global::Windows.UI.Xaml.SetterBaseCollection Setters
        {
            get => _default.Setters;
        }
        public global::System.Type TargetType
        {
            get => _default.TargetType;
            set => _default.TargetType = value;
        }

        /// <summary>
        /// Defers to DependencyObject. An iid reported as overridable makes GetInterface return
        /// NotHandled.
        /// </summary>
        protected override bool IsOverridableInterface(in global::System.Guid iid) => base.IsOverridableInterface(iid);

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid))
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            if (typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            // Only interfaces the native style supports are handed out, each with its own counted
            // pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private IStyle pinterface__IStyle() => (IStyle)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStyle), _inner));
        internal partial class _IStyleFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Created on first use through WeakLazy. The target-type constructor is its only user
            /// here.
            /// </summary>
            internal static Style._IStyleFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IStyleFactory()
            {
                _instance = new global::WinRT.WeakLazy<Style._IStyleFactory>();
            }
        }
    }
}
