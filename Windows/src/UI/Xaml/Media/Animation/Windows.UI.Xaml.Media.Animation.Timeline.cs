/*
 * Builds the projected Timeline by creating its native counterpart through the Timeline factory,
 * and answers COM interface queries by forwarding them to the wrapper's native object. The
 * protected constructor wires the managed wrapper to the native instance. It first decides whether
 * a subclass is being built and, if so, passes itself as the outer object. It then initialises the
 * inner reference and a lazily created default interface view. GetInterface serves later lookups.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable CS0169

#pragma warning disable CA1416

#nullable enable

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Timeline : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected Timeline() : base(WinRT.DerivedComposed.Instance)
        {
            var derivedType = this.GetType();
            // For a subclass such as a user-defined FadeTimeline, GetType() differs from Timeline,
            // so this flag is true and the managed object is passed below as the outer object;
            // when the type is Timeline itself, null is passed.
            var isDerivedComposableInstance = derivedType != typeof(Timeline);
            var __this = isDerivedComposableInstance ? this : null;

            var __baseInterface = _ITimelineFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                WinRT.ComWrappersHelper.Init(isDerivedComposableInstance, this, __baseInterface, __innerInterface, out _inner);
                // The ITimeline view over _inner is built only on first use.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ITimeline>(() =>
                {
                    return (global::Windows.UI.Xaml.Media.Animation.ITimeline)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ITimeline), _inner);
                });
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
            }
            finally
            {
                // The inner pointer from CreateInstance is released whether or not Init succeeds;
                // this runs only after Init has used it.
                System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = (IntPtr)0;
            if (this.IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
