/*
 * Projects the composable PointKeyFrame runtime class so that .NET types can derive from it. The
 * constructor has the factory create the native instance, passing this object as outer only for a
 * subclass. It then binds _inner and a lazy wrapper for the default interface. GetInterface
 * forwards native queries to that object unless the IID is overridable or IInspectable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WinRT;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class PointKeyFrame :
        global::Windows.UI.Xaml.DependencyObject,
        ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        protected PointKeyFrame() : base(WinRT.DerivedComposed.Instance)
        {
            // When GetType() is a subclass of PointKeyFrame, __this is this and acts as the
            // composition outer. For the exact type it is null, and no outer is passed.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Media.Animation.PointKeyFrame) ? this : default;
            global::System.IntPtr __baseInspectable;
            global::System.IntPtr __innerInspectable;
            __baseInspectable = _IPointKeyFrameFactory.Instance.CreateInstance(__this, out __innerInspectable);
            try
            {
                // Init is told whether an outer was supplied and fills _inner, which the lazy
                // default wrapper reads later.
                WinRT.ComWrappersHelper.Init((__this is not null), this, __baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new System.Lazy<Windows.UI.Xaml.Media.Animation.IPointKeyFrame>(() => (Windows.UI.Xaml.Media.Animation.IPointKeyFrame)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.IPointKeyFrame), _inner ));
                // Left empty because this type registers no additional interfaces for lazy
                // wrapping.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                };
            }
            finally
            {
                // Executes even if Init throws, so this method's reference to the inner pointer
                // from CreateInstance is always given back.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
            }
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // These IIDs are deferred with NotHandled instead of being queried on the native
            // object.
            if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
        
            // If the native object supports iid, ppv receives the pointer from GetRef, and the
            // using disposes objRef.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
    
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
