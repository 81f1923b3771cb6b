/*
 * Creates or adopts a native object seen as IBrush and answers COM interface queries against it.
 * The protected parameterless constructor asks the factory for a new native instance, passing this
 * object as the outer one only when a subclass is built. The object-reference constructor takes an
 * existing reference instead. Both set _inner, a lazy default IBrush view, and lazy views for
 * IBrushOverrides2 and IAnimationObject keyed by type. GetInterface later forwards queries to the
 * native object these set up.
 */
using System;
using WinRT;

namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Brush : global::Windows.UI.Xaml.DependencyObject, global::Windows.UI.Xaml.Media.IBrushOverrides2, global::Windows.UI.Composition.IAnimationObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected Brush() :
            base(WinRT.DerivedComposed.Instance)
        {
            // False only when the runtime type is exactly Brush; any subclass makes it true.
            var derivedType = GetType() != typeof(Brush);
            // A subclass passes itself so the native instance is created with it as the outer
            // object; otherwise null is passed.
            object baseInspectable = derivedType ? this : null;
            // The returned pointer holds a reference this constructor must release, and
            // derivedInspectable receives the inner object.
            var _baseInterface = global::Windows.UI.Xaml.Media.Brush._IBrushFactory.Instance.CreateInstance(baseInspectable, out var derivedInspectable);
            try
            {
                // mergedInterface is true only for the exact type, the opposite of derivedType.
                global::WinRT.ComWrappersHelper.Init(derivedType, this, _baseInterface, derivedInspectable, out _inner, mergedInterface: !derivedType);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IBrush>(() => (global::Windows.UI.Xaml.Media.IBrush)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IBrush), _inner));
                // Each entry maps an interface type to a Lazy view; if _inner is null when one is
                // first used, the lambda falls back to NativeObject.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                    { typeof(global::Windows.UI.Xaml.Media.IBrushOverrides2), new System.Lazy<global::Windows.UI.Xaml.Media.IBrushOverrides2>(() => (global::Windows.UI.Xaml.Media.IBrushOverrides2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IBrushOverrides2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                    { typeof(global::Windows.UI.Composition.IAnimationObject), new System.Lazy<global::Windows.UI.Composition.IAnimationObject>(() => (global::Windows.UI.Composition.IAnimationObject)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IAnimationObject), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                };
                }
            finally
            {
                // In finally so the factory's reference is returned whether Init and the lazy
                // setup succeed or throw.
                global::System.Runtime.InteropServices.Marshal.Release(_baseInterface);
            }
        }
        protected internal Brush(WinRT.IObjectReference objRef) :
            base(WinRT.DerivedComposed.Instance)
        {
            // Queries the given reference for the interface named by IBrush's helper type; no
            // factory call or release happens on this path.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.IBrush).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IBrush>(() => (global::Windows.UI.Xaml.Media.IBrush)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IBrush), _inner));
            // Must carry the same two entries as the other constructor so lookups behave alike
            // however the wrapper was made.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Media.IBrushOverrides2), new System.Lazy<global::Windows.UI.Xaml.Media.IBrushOverrides2>(() => (global::Windows.UI.Xaml.Media.IBrushOverrides2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IBrushOverrides2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(global::Windows.UI.Composition.IAnimationObject), new System.Lazy<global::Windows.UI.Composition.IAnimationObject>(() => (global::Windows.UI.Composition.IAnimationObject)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IAnimationObject), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable go to default runtime handling, with ppv
            // left zero.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT means iid is supported; failures return NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller gets its own reference; disposing objRef releases only the one
                    // TryAs took.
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
