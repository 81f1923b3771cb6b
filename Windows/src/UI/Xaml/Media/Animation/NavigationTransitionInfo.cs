/*
 * Projects the composable NavigationTransitionInfo runtime class so that .NET types can derive
 * from it. The protected constructor asks the factory for a native instance and passes this object
 * as outer only for a derived type. It then binds _inner and sets up lazy interface wrappers. The
 * second constructor builds the same wrappers over a reference it already has, and GetInterface
 * sends each native query either to the default path or to the native object.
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
    public partial class NavigationTransitionInfo :
        global::Windows.UI.Xaml.DependencyObject,
        Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides,
        ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Passing DerivedComposed to the base lets this constructor, rather than the base, create
        /// and bind the native instance below.
        /// </summary>
        protected NavigationTransitionInfo() : base(WinRT.DerivedComposed.Instance)
        {
            // For a subclass of NavigationTransitionInfo, GetType() differs, so __this is this and
            // becomes the outer object for composition. When the runtime type is exactly this
            // class, __this is null.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo) ? this : default;
            global::System.IntPtr __baseInspectable;
            global::System.IntPtr __innerInspectable;
            __baseInspectable = _INavigationTransitionInfoFactory.Instance.CreateInstance(__this, out __innerInspectable);
            try
            {
                // The flag tells Init whether a managed outer was supplied. Init fills _inner,
                // which the lazy wrappers below read.
                WinRT.ComWrappersHelper.Init((__this is not null), this, __baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new System.Lazy<Windows.UI.Xaml.Media.Animation.INavigationTransitionInfo>(() => (Windows.UI.Xaml.Media.Animation.INavigationTransitionInfo)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.INavigationTransitionInfo), _inner ));
                // Maps each interface type to a Lazy wrapper that is built on first use. The
                // overrides entry falls back to NativeObject when _inner is null.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                    { typeof(Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides), new System.Lazy<Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides>(() => (Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) },
                };
            }
            finally
            {
                // Runs even if Init or the field setup throws, so this method's reference to the
                // inner pointer from CreateInstance is not leaked.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
            }
        }
        
        /// <summary>
        /// Wraps an existing native reference with no factory call and no release. It only queries
        /// for the default interface's IID to fill _inner.
        /// </summary>
        protected internal NavigationTransitionInfo(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(Windows.UI.Xaml.Media.Animation.INavigationTransitionInfo).GetHelperType()));
            _defaultLazy = new System.Lazy<Windows.UI.Xaml.Media.Animation.INavigationTransitionInfo>(() => (Windows.UI.Xaml.Media.Animation.INavigationTransitionInfo)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.INavigationTransitionInfo), _inner ));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides), new System.Lazy<Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides>(() => (Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Media.Animation.INavigationTransitionInfoOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IIDs for overridable interfaces and for IInspectable return NotHandled, so they
            // never reach the native object.
            if (this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
        
            // Any other IID is queried on the native object. On success the pointer from GetRef is
            // returned in ppv, and objRef is disposed on leaving the using.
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
