/*
 * Wraps a native LocalMapTileDataSource object for managed code and supports managed subclasses.
 * Two public constructors create the native object through _ILocalMapTileDataSourceFactory, one of
 * them passing uriFormatString along. Each then runs ComWrappersHelper.Init to fill _inner and
 * releases the inner pointer afterwards. A third constructor adopts an existing native reference
 * instead. All three leave the same state behind: _inner, a lazy default interface and an empty
 * _lazyInterfaces table, which GetInterface and the lazy wrappers later read.
 */
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class LocalMapTileDataSource :
        global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public LocalMapTileDataSource() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For an exact LocalMapTileDataSource, @this is null and the factory gets no outer
            // object. For a subclass instance, the managed object itself becomes the outer object.
            var isDerived = GetType() != typeof(LocalMapTileDataSource);
            var @this = isDerived ? this : null;
            var nativeObject = _ILocalMapTileDataSourceFactory.Instance.CreateInstance(@this, out var innerPtr);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, nativeObject, innerPtr, out _inner);
                // The wrapper is made on the first read of _defaultLazy.Value, using whatever
                // _inner holds at that time.
                _defaultLazy = new global::System.Lazy<ILocalMapTileDataSource>(() => (ILocalMapTileDataSource)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(ILocalMapTileDataSource), _inner)));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The factory handed back one reference in innerPtr; it is dropped here even if
                // Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        public LocalMapTileDataSource(string uriFormatString) : base(global::WinRT.DerivedComposed.Instance)
        {
            var isDerived = GetType() != typeof(LocalMapTileDataSource);
            var @this = isDerived ? this : null;
            // Same steps as the parameterless constructor, except that uriFormatString is passed
            // unchanged to CreateInstanceWithUriFormatString.
            var nativeObject = _ILocalMapTileDataSourceFactory.Instance.CreateInstanceWithUriFormatString(uriFormatString, @this, out var innerPtr);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, nativeObject, innerPtr, out _inner);
                _defaultLazy = new global::System.Lazy<ILocalMapTileDataSource>(() => (ILocalMapTileDataSource)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(ILocalMapTileDataSource), _inner)));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        protected internal LocalMapTileDataSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Skips the factory and converts objRef to the ILocalMapTileDataSource interface,
            // whose IID comes from its helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ILocalMapTileDataSource).GetHelperType()));
            _defaultLazy = new global::System.Lazy<ILocalMapTileDataSource>(() => (ILocalMapTileDataSource)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(ILocalMapTileDataSource), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // ppv stays zero, and the runtime handles overridable interfaces and IInspectable
           // itself.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // On a non-negative HRESULT, the native pointer for iid is returned with its own
           // reference from GetRef, and objRef is released when the using block ends.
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
               // An IID the native object rejects is passed back to the runtime as NotHandled.
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
