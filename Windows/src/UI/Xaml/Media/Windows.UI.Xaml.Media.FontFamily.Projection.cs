/*
 * Wraps a native Windows Runtime font family object so .NET code can read its Source string and
 * the static XamlAutoFontFamily value. Instance calls go through _default, a lazily created view
 * of the native IFontFamily interface, and static calls go through nested classes that reach the
 * runtime class's statics interfaces. Equality and hashing compare native pointers rather than
 * wrapper references. Interface queries from native code are answered from the wrapped native
 * object through ICustomQueryInterface.
 */
#pragma warning disable CS0108
#nullable enable
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")] 
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FontFamily : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for identity; it prefers _inner and only otherwise asks the
        /// IWinRTObject view for its native object.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.IFontFamily _default => _defaultLazy.Value;
        /// <summary>
        /// Casts the activation factory created in the static constructor to the requested
        /// interface type I, giving access to factory or statics interfaces.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
        public static global::Windows.UI.Xaml.Media.FontFamily XamlAutoFontFamily
        {
            // Resolved on each read through the statics interface, not stored in this class.
            get => global::Windows.UI.Xaml.Media.FontFamily._IFontFamilyStatics2.Instance.XamlAutoFontFamily;
        }
        /// <summary>
        /// A zero pointer maps to null, so a native null reference never becomes a wrapper; any
        /// other pointer goes through MarshalInspectable, which supplies the wrapper that is then
        /// cast.
        /// </summary>
        public static FontFamily FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            
            return (global::Windows.UI.Xaml.Media.FontFamily)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.FontFamily>.FromAbi(thisPtr);
        }
        
        
        /// <summary>
        /// Two wrappers are equal when they point at the same native object; for example x null and
        /// y null both become IntPtr.Zero and compare equal, while one null side against a live
        /// object compares Zero with a non-zero pointer and gives false.
        /// </summary>
        public static bool operator==(FontFamily x, FontFamily y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator!=(FontFamily x, FontFamily y) => !(x == y);
        public bool Equals(FontFamily other) => this == other;
public override bool Equals(object obj) => obj is FontFamily that && this == that;
        /// <summary>
        /// Hashes the same native pointer that == compares, so wrappers that compare equal also
        /// hash equal.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True only for an exact FontFamily instance; any derived type reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(FontFamily);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private global::Windows.UI.Xaml.Media.IFontFamily AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IFontFamily> _) => _default;
        public global::System.String Source
        {
            get => _default.Source;
        }
        
        protected virtual bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Returning NotHandled for overridable interfaces and for IInspectable leaves those
        /// queries to the runtime's default handling; every other IID is answered by the native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // ppv must take its pointer from GetRef before the using block disposes objRef.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
        /// <summary>
        /// Binds the factory to the runtime class name, which As&lt;I&gt; then relies on.
        /// </summary>
        static FontFamily()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.FontFamily");
        }
        internal partial class _IFontFamilyFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            internal static global::Windows.UI.Xaml.Media.FontFamily._IFontFamilyFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IFontFamilyFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.FontFamily._IFontFamilyFactory>();
            }
            
        }
        internal partial class _IFontFamilyStatics2 : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the single shared helper object held in _instance to the statics interface, so
            /// callers see only the IFontFamilyStatics2 members.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.IFontFamilyStatics2 Instance => (global::Windows.UI.Xaml.Media.IFontFamilyStatics2)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IFontFamilyStatics2()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.FontFamily._IFontFamilyStatics2>();
            }
        }
    }
}
