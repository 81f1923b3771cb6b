/*
 * Wraps a Windows Runtime property path in a DependencyObject subclass. The public constructor
 * asks the native factory for a new instance and turns the raw pointer it returns into an object
 * reference. It then hands that reference to the internal constructor, which narrows it to
 * IPropertyPath and sets up the lazily built _default that Path reads. Equality and hashing follow
 * the native pointer. Interface queries go to the native object, except IInspectable and any IID
 * the DependencyObject base marks as overridable.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PropertyPath : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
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

        private global::Windows.UI.Xaml.IPropertyPath _default => _defaultLazy.Value;
        /// <summary>
        /// The factory call has to finish before any constructor body runs. It therefore sits in a
        /// lambda that is invoked inline inside the this(...) initializer, producing the
        /// IObjectReference the internal constructor needs.
        /// </summary>
        public PropertyPath(string path) : this(((global::System.Func<global::WinRT.IObjectReference>)(() =>
        {
            // CreateInstance returns a raw pointer. The finally block disposes it on both the
            // success path and the exception path, so only the object reference built from it is
            // carried into the instance.
            global::System.IntPtr ptr = PropertyPath._IPropertyPathFactory.Instance.CreateInstance(path);
            try
            {
                return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
        }))())
        {
            // This body runs after the internal constructor has set _inner, which ThisPtr reads.
            // Registration then ties this managed wrapper to that native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, this.ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static global::Windows.UI.Xaml.PropertyPath FromAbi(global::System.IntPtr thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.PropertyPath>.FromAbi(thisPtr);
        }

        /// <summary>
        /// DependencyObject gets DerivedComposed.Instance instead of a native reference, and this
        /// constructor sets _inner, _defaultLazy and _lazyInterfaces itself.
        /// </summary>
        internal PropertyPath(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef is queried for the IID of IPropertyPath's helper type, so _inner holds that
            // interface rather than whatever interface objRef carried.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IPropertyPath))));
            // The lambda reads _inner only on the first access of _default. By then the line above
            // has already assigned it.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IPropertyPath>(() => (global::Windows.UI.Xaml.IPropertyPath)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IPropertyPath), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        public static bool operator ==(global::Windows.UI.Xaml.PropertyPath x, global::Windows.UI.Xaml.PropertyPath y) =>
            (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.PropertyPath x, global::Windows.UI.Xaml.PropertyPath y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.PropertyPath other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.PropertyPath other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IPropertyPath AsInternal(InterfaceTag<global::Windows.UI.Xaml.IPropertyPath>_) => this._default;

        /// <summary>
        /// The native object is read through _default on every access, and no path string is cached
        /// in this wrapper.
        /// </summary>
        public string Path {
            get
            {
                return _default.Path;
            }
        }

        /// <summary>
        /// This defers to DependencyObject, so the IIDs that GetInterface declines early are
        /// exactly those the base class claims.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Early exit if we're requesting an interface we proxy for as overridable.
            if (this.IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using(objRef)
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

        private global::Windows.UI.Xaml.IPropertyPath As_global_Windows_UI_Xaml_IPropertyPath()
        {
            return (global::Windows.UI.Xaml.IPropertyPath)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPropertyPath), _inner);
        }

        internal partial class _IPropertyPathFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr
            {
                get
                {
                    return _obj.ThisPtr;
                }
            }
            internal static PropertyPath._IPropertyPathFactory Instance
            {
                get
                {
                    return _instance.Value;
                }
            }
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPropertyPathFactory()
            {
                _instance = new global::WinRT.WeakLazy<PropertyPath._IPropertyPathFactory>();
            }
        }
    }
}
