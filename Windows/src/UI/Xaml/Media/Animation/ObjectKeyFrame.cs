/*
 * Projects the composable ObjectKeyFrame runtime class as a base for .NET subclasses. The
 * constructor creates the native instance through the factory, with this object as outer only when
 * a derived type is being built. It then binds _inner and a lazy default-interface wrapper.
 * GetInterface forwards native queries to that object, except for overridable interfaces and
 * IInspectable.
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
    public partial class ObjectKeyFrame :
        global::Windows.UI.Xaml.DependencyObject,
        ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        protected ObjectKeyFrame() : base(WinRT.DerivedComposed.Instance)
        {
            // __this is non-null only when the runtime type is a subclass. For example, a class
            // deriving from ObjectKeyFrame makes GetType() differ, so it becomes the composition
            // outer.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Media.Animation.ObjectKeyFrame) ? this : default;
            global::System.IntPtr __baseInspectable;
            global::System.IntPtr __innerInspectable;
            __baseInspectable = _IObjectKeyFrameFactory.Instance.CreateInstance(__this, out __innerInspectable);
            try
            {
                // Init receives whether an outer was passed and sets _inner, which the Lazy below
                // captures.
                WinRT.ComWrappersHelper.Init((__this is not null), this, __baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new System.Lazy<Windows.UI.Xaml.Media.Animation.IObjectKeyFrame>(() => (Windows.UI.Xaml.Media.Animation.IObjectKeyFrame)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.IObjectKeyFrame), _inner ));
                // Stays empty because no extra interfaces are registered for lazy wrapping on this
                // type.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                };
            }
            finally
            {
                // The finally releases the inner pointer from CreateInstance even when Init
                // throws, so the reference is not leaked.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
            }
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are not answered here; NotHandled defers
            // them to the default path.
            if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
        
            // On success, the pointer from GetRef goes to the caller in ppv, and the using
            // disposes the temporary objRef.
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
