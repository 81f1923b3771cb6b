/*
 * Creates or adopts a native object seen as IAcrylicBrush and answers COM interface queries
 * against it. The parameterless constructor asks the factory for a new instance, and the
 * object-reference constructor takes an existing reference. Both fill the same state: _inner, a
 * lazy default view, and a type-keyed table of lazy views holding IAcrylicBrush2. GetInterface
 * then resolves queries through that native object.
 */
using System;
using WinRT;

namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class AcrylicBrush : global::Windows.UI.Xaml.Media.XamlCompositionBrushBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public AcrylicBrush() :
            base(WinRT.DerivedComposed.Instance)
        {
            // True only when the runtime type is a subclass; a plain new AcrylicBrush() gives
            // false, so null is passed as the outer object and the interface is merged.
            var derivedType = GetType() != typeof(AcrylicBrush);
            object baseInspectable = derivedType ? this : null;
            // The returned pointer carries a reference this constructor must give back, and
            // derivedInspectable reports the inner object.
            var _baseInterface = global::Windows.UI.Xaml.Media.AcrylicBrush._IAcrylicBrushFactory.Instance.CreateInstance(baseInspectable, out var derivedInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(derivedType, this, _baseInterface, derivedInspectable, out _inner, mergedInterface: !derivedType);
                // Built on first access; the lambda reads _inner at that moment, not now.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IAcrylicBrush>(() => (global::Windows.UI.Xaml.Media.IAcrylicBrush)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IAcrylicBrush), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                    { typeof(global::Windows.UI.Xaml.Media.IAcrylicBrush2), new System.Lazy<global::Windows.UI.Xaml.Media.IAcrylicBrush2>(() => (global::Windows.UI.Xaml.Media.IAcrylicBrush2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IAcrylicBrush2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                };
                }
            finally
            {
                // Runs even when Init or the lazy setup throws, so this constructor keeps no count
                // on the factory's pointer.
                global::System.Runtime.InteropServices.Marshal.Release(_baseInterface);
            }
        }
        protected internal AcrylicBrush(WinRT.IObjectReference objRef) :
            base(WinRT.DerivedComposed.Instance)
        {
            // Queries the given reference for the interface named by IAcrylicBrush's helper type;
            // no factory call or release happens here.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.IAcrylicBrush).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IAcrylicBrush>(() => (global::Windows.UI.Xaml.Media.IAcrylicBrush)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IAcrylicBrush), _inner));
            // Keep these entries in step with the other constructor, or IAcrylicBrush2 lookups
            // would differ by how the wrapper was made.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Media.IAcrylicBrush2), new System.Lazy<global::Windows.UI.Xaml.Media.IAcrylicBrush2>(() => (global::Windows.UI.Xaml.Media.IAcrylicBrush2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IAcrylicBrush2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable fall to default runtime handling with ppv
            // left zero.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller its own reference; disposing objRef drops only the
                    // one TryAs took.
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
