/*
 * Wraps a native Windows Runtime Transform object so .NET code can hold and compare it. An object
 * reference kept in _inner supplies the native pointer, and calls through the ITransform interface
 * go to _default, a wrapper that is built only on first use. One constructor wraps an existing
 * reference and narrows it to ITransform. The other serves composed derived types and builds
 * _default over whatever NativeObject returns. Equality and hashing compare native pointers, and
 * GetInterface forwards COM interface queries to the native object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]

    public partial class Transform : global::Windows.UI.Xaml.Media.GeneralTransform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Uses _inner's pointer when it is set and otherwise falls back to the NativeObject
        /// reference; ==, != and GetHashCode all depend on this pointer.
        /// </summary>
        private global::System.IntPtr ThisPtr {
            get
            {
                if (!(_inner is null)) return _inner.ThisPtr;
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }

        private global::Windows.UI.Xaml.Media.ITransform _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer gives null instead of a wrapper; any other pointer goes to
        /// MarshalInspectable, which returns the managed object for it.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Transform FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Transform>.FromAbi(thisPtr);

        /// <summary>
        /// objRef.As takes the IID of ITransform's helper type, so _inner holds a reference already
        /// narrowed to ITransform; the Lazy delays building the SingleInterfaceOptimizedObject
        /// until the first call through _default.
        /// </summary>
        protected internal Transform(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            global::System.Func<global::System.Type, global::System.Guid> helperTypeGuidResolver = global::WinRT.GuidGenerator.GetIID;
            _inner = objRef.As(helperTypeGuidResolver(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.ITransform))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITransform>(() => (global::Windows.UI.Xaml.Media.ITransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ITransform), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// A null operand counts as pointer zero: two nulls compare equal (Zero == Zero), and a
        /// null never equals a wrapper whose native pointer is nonzero.
        /// </summary>
        public static bool operator ==(Transform x, Transform y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(Transform x, Transform y) => !(x == y);

        public bool Equals(Transform other) => this == other;
        public override bool Equals(object obj) => obj is Transform that && this == that;
        /// <summary>
        /// The hash comes from the same pointer that == compares, so wrappers that compare equal
        /// also hash equal.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// This constructor does not set _inner. The Lazy reads NativeObject only on first use of
        /// _default, so a derived class that reimplements IWinRTObject has finished setting its own
        /// reference by then.
        /// </summary>
        protected Transform(global::WinRT.DerivedComposed composed) : base(composed)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ITransform>(() => (global::Windows.UI.Xaml.Media.ITransform)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// True only when the runtime type is exactly Transform; for any subclass instance this
        /// reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(Transform);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.Media.ITransform AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.ITransform> _) => _default;

        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// ppv is cleared first, so every NotHandled path leaves it zero. IInspectable and
        /// overridable IIDs are left to default handling. Any other IID is queried on the native
        /// object, where an HRESULT of zero or more means success. GetRef hands the caller its own
        /// reference, and the using block then disposes the temporary objRef.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal partial class _ITransformFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::System.IntPtr ThisPtr { get => _obj.ThisPtr; }
            internal static global::Windows.UI.Xaml.Media.Transform._ITransformFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Instance reads _instance, and this static constructor assigns it before any static
            /// member of the class can run.
            /// </summary>
            static _ITransformFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Transform._ITransformFactory>();
            }
        }
    }
}
