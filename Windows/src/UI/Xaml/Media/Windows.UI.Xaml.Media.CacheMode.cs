/*
 * Creates a native object seen as ICacheMode for this class or a subclass, and answers COM
 * interface queries against it. The protected constructor gets the instance from the factory,
 * passes this object as the outer one for subclasses, sets _inner and a lazy default view, and
 * releases the factory's pointer. GetInterface forwards queries to the native object.
 */
using System;

namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class CacheMode : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected CacheMode() :
            base(WinRT.DerivedComposed.Instance)
        {
            // True for any subclass; false only when the runtime type is exactly CacheMode.
            var derivedType = GetType() != typeof(CacheMode);
            object baseInspectable = derivedType ? this : null;
            // The returned pointer carries a reference released in the finally block below.
            var _baseInterface = global::Windows.UI.Xaml.Media.CacheMode._ICacheModeFactory.Instance.CreateInstance(baseInspectable, out var derivedInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(derivedType, this, _baseInterface, derivedInspectable, out _inner, mergedInterface: !derivedType);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.ICacheMode>(() => (global::Windows.UI.Xaml.Media.ICacheMode)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.ICacheMode), _inner));
                // Left empty, so lookups in this table find no secondary interface views.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                };
                }
            finally
            {
                // Runs on success and on exception alike, so the factory's reference is not held
                // past construction.
                global::System.Runtime.InteropServices.Marshal.Release(_baseInterface);
            }
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable return NotHandled with ppv still zero.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT means supported; negative ones return NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the returned reference; disposing objRef drops only the
                    // temporary one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
