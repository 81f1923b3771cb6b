/*
 * Wraps a native CustomMapTileDataSource object so managed code can use it and subclass it. The
 * public constructor has the activation factory create the native object, and
 * ComWrappersHelper.Init then sets _inner. The objRef constructor instead adopts a native
 * reference that already exists. Either way, _defaultLazy and an empty _lazyInterfaces table are
 * filled in, and the interface wrapper is built only when the lazy value is first read.
 * GetInterface routes COM QueryInterface calls made on the managed object.
 */
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class CustomMapTileDataSource :
        global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public CustomMapTileDataSource() : base(global::WinRT.DerivedComposed.Instance)
        {
            // new CustomMapTileDataSource() gives isDerived false, so the outer object is null. An
            // instance of a subclass gives true and passes this to the factory as the outer
            // object.
            var isDerived = GetType() != typeof(CustomMapTileDataSource);
            var @this = isDerived ? this : null;
            var nativeObject = _ICustomMapTileDataSourceFactory.Instance.CreateInstance(@this, out var innerPtr);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, nativeObject, innerPtr, out _inner);
                _defaultLazy = new global::System.Lazy<ICustomMapTileDataSource>(() => (ICustomMapTileDataSource)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICustomMapTileDataSource), _inner)));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even when Init throws, releasing the reference the factory returned through
                // innerPtr.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        protected internal CustomMapTileDataSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Converts the given reference to the interface whose IID is computed from the helper
            // type of ICustomMapTileDataSource.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ICustomMapTileDataSource).GetHelperType()));
            _defaultLazy = new global::System.Lazy<ICustomMapTileDataSource>(() => (ICustomMapTileDataSource)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICustomMapTileDataSource), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // Returning NotHandled for overridable interfaces and for IInspectable leaves those
           // IIDs to the runtime's default handling for the managed object.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // A non-negative HRESULT from TryAs means the native object supports iid. GetRef gives
           // ppv its own reference, and the using block then releases the temporary objRef.
           if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
           {
               using (objRef)
               {
                   ppv = objRef.GetRef();
                   _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
               }
           }
           else
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
