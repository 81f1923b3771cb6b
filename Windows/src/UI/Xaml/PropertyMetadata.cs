/*
 * Exposes Windows Runtime property metadata to .NET. The four static Create overloads forward to a
 * statics holder cast at run time to IPropertyMetadataStatics, and the native object answers the
 * DefaultValue and CreateDefaultValueCallback reads through _default. Instances wrap the native
 * reference in _inner, and their equality and hash follow its pointer. The class is not sealed, so
 * IsOverridableInterface is virtual and the unwrap flag depends on the runtime type. A separate
 * factory holder exposes its own Instance and pointer.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class PropertyMetadata : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr
        {
            get
            {
                if (this._inner is not null)
                {
                    return this._inner.ThisPtr;
                }

                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::Windows.UI.Xaml.IPropertyMetadata _default => _defaultLazy.Value;
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// The first two overloads take a fixed default value and the last two take a
        /// CreateDefaultValueCallback that supplies it. Each pair has a form that also takes a
        /// PropertyChangedCallback, and every argument is passed straight to the native statics.
        /// </summary>
        public static global::Windows.UI.Xaml.PropertyMetadata Create(object defaultValue)
        {
            return PropertyMetadata._IPropertyMetadataStatics.Instance.Create(defaultValue);
        }
        public static global::Windows.UI.Xaml.PropertyMetadata Create(object defaultValue, global::Windows.UI.Xaml.PropertyChangedCallback propertyChangedCallback)
        {
            return PropertyMetadata._IPropertyMetadataStatics.Instance.Create(defaultValue, propertyChangedCallback);
        }
        public static global::Windows.UI.Xaml.PropertyMetadata Create(global::Windows.UI.Xaml.CreateDefaultValueCallback createDefaultValueCallback)
        {
            return PropertyMetadata._IPropertyMetadataStatics.Instance.Create(createDefaultValueCallback);
        }
        public static global::Windows.UI.Xaml.PropertyMetadata Create(global::Windows.UI.Xaml.CreateDefaultValueCallback createDefaultValueCallback, global::Windows.UI.Xaml.PropertyChangedCallback propertyChangedCallback)
        {
            return PropertyMetadata._IPropertyMetadataStatics.Instance.Create(createDefaultValueCallback, propertyChangedCallback);
        }
        public static global::Windows.UI.Xaml.PropertyMetadata FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null. Any other pointer is turned into a PropertyMetadata
            // wrapper by MarshalInspectable.
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.PropertyMetadata>.FromAbi(thisPtr);
        }
        public static bool operator ==(global::Windows.UI.Xaml.PropertyMetadata x, global::Windows.UI.Xaml.PropertyMetadata y) =>
            (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.PropertyMetadata x, global::Windows.UI.Xaml.PropertyMetadata y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.PropertyMetadata other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.PropertyMetadata other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// This is true only when the runtime type is exactly PropertyMetadata. An instance of a
        /// managed subclass gets false, because GetType() then returns the subclass.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => this.GetType() == typeof(PropertyMetadata);

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IPropertyMetadata AsInternal(InterfaceTag<global::Windows.UI.Xaml.IPropertyMetadata>_) => this._default;

        /// <summary>
        /// Both getters call through _default on every access, so this wrapper keeps no copy of the
        /// callback or the default value.
        /// </summary>
        public global::Windows.UI.Xaml.CreateDefaultValueCallback CreateDefaultValueCallback {
            get
            {
                return _default.CreateDefaultValueCallback;
            }
        }
        public object DefaultValue {
            get
            {
                return _default.DefaultValue;
            }
        }

        /// <summary>
        /// This is protected and virtual, unlike in the sealed helpers, so a subclass can return
        /// true for an IID. GetInterface then declines that IID with NotHandled before the native
        /// object is asked.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// The overridable check runs first, so an IID claimed by a subclass never reaches the
        /// native object. For every other IID except IInspectable, the result depends only on
        /// whether the native object accepts TryAs.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Early exit if we're requesting an interface we proxy for as overridable.
            if (this.IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means objRef holds the requested interface. A
            // negative one leaves ppv at default and returns NotHandled.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using(objRef)
                {
                    // ppv receives its pointer from GetRef, so the using block can dispose the
                    // temporary objRef without ppv losing its reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        static PropertyMetadata()
        {
            // This runs before any static member is used, so _factory is ready before As<I> reads
            // it. The two strings name the namespace and the runtime class to activate.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.PropertyMetadata");
        }

        private global::Windows.UI.Xaml.IPropertyMetadata As_global_Windows_UI_Xaml_IPropertyMetadata()
        {
            // Each call creates a new SingleInterfaceOptimizedObject over _inner for
            // IPropertyMetadata and casts it through object. The two numbered helpers below build
            // the same kind of wrapper.
            return (global::Windows.UI.Xaml.IPropertyMetadata)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPropertyMetadata), _inner);
        }

        private global::Windows.UI.Xaml.IPropertyMetadata As_global_Windows_UI_Xaml_IPropertyMetadata2()
        {
            return (global::Windows.UI.Xaml.IPropertyMetadata)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPropertyMetadata), _inner);
        }

        private global::Windows.UI.Xaml.IPropertyMetadata As_global_Windows_UI_Xaml_IPropertyMetadata3()
        {
            return (global::Windows.UI.Xaml.IPropertyMetadata)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPropertyMetadata), _inner);
        }

        private global::Windows.UI.Xaml.IPropertyMetadata AsInspectable_global_Windows_UI_Xaml_IPropertyMetadata()
        {
            // Unlike the As_ helpers, this one wraps NativeObject in an IInspectable instead of a
            // single-interface object over _inner.
            return (global::Windows.UI.Xaml.IPropertyMetadata)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
        }

        internal partial class _IPropertyMetadataFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr
            {
                get
                {
                    // This reads _obj directly and has no fallback path.
                    return _obj.ThisPtr;
                }
            }
            /// <summary>
            /// This returns the holder itself rather than an interface cast, unlike
            /// _IPropertyMetadataStatics.Instance.
            /// </summary>
            internal static PropertyMetadata._IPropertyMetadataFactory Instance
            {
                get
                {
                    return _instance.Value;
                }
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPropertyMetadataFactory()
            {
                _instance = new global::WinRT.WeakLazy<PropertyMetadata._IPropertyMetadataFactory>();
            }
        }

        internal partial class _IPropertyMetadataStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static global::Windows.UI.Xaml.IPropertyMetadataStatics Instance
            {
                get
                {
                    return (global::Windows.UI.Xaml.IPropertyMetadataStatics)(object)_instance.Value;
                }
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPropertyMetadataStatics()
            {
                _instance = new global::WinRT.WeakLazy<PropertyMetadata._IPropertyMetadataStatics>();
            }
        }
    }
}
