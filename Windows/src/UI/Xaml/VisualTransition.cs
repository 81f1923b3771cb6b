/*
 * Creates and wraps a native VisualTransition, a DependencyObject whose XAML content property is
 * Storyboard, and routes COM interface queries to it. The constructor obtains a new native
 * instance from the VisualTransition factory, stores the inner reference in _inner, and prepares a
 * lazy IVisualTransition view. GetInterface then answers queries the runtime does not keep, by
 * asking IWinRTObject.NativeObject for the requested interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Numerics;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Media3D;
using Windows.UI.Xaml.Shapes;
#pragma warning disable 0169 // warning CS0169: The field '{blah}' is never used
#pragma warning disable 0649 // warning CS0649: Field '{blah}' is never assigned
#nullable enable

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentPropertyAttribute(Name = ("Storyboard"))]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class VisualTransition : global::Windows.UI.Xaml.DependencyObject, 
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Chains to the base constructor overload taking the DerivedComposed marker; native
        /// creation happens here through the factory.
        /// </summary>
        public VisualTransition() : base(WinRT.DerivedComposed.Instance)
        {
            // new VisualTransition() gives GetType() == typeof(VisualTransition), so __this is
            // null. A subclass instance makes __this this, and it is passed to the factory as the
            // outer object.
            var __this = GetType() != typeof(VisualTransition) ? this : null;
            // Along with the inner object, the factory hands back __innerInterface, which the
            // finally block releases.
            IntPtr __inner = VisualTransition._IVisualTransitionFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // The flag matches the subclass test above, so it is true exactly when __this is
                // non-null; Init fills _inner.
                WinRT.ComWrappersHelper.Init((GetType() != typeof(VisualTransition)), this, __inner, __innerInterface, out this._inner);

                // The IVisualTransition wrapper is created lazily over _inner, so it relies on
                // Init having assigned it.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IVisualTransition>(
                    () => (global::Windows.UI.Xaml.IVisualTransition)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IVisualTransition), _inner));
                // No additional interface entries are registered.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
            }
            finally
            {
                // Executes even when Init throws, so the reference from __innerInterface is always
                // released.
                Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// Runtime entry point for interface queries on this object; Handled returns ppv to the
        /// caller.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Null on every declining path.
            ppv = default;

            // IInspectable and ids accepted by IsOverridableInterface stay with the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs succeeds on a non-negative HRESULT.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Pointer for the caller comes from GetRef; objRef is disposed after the using
                    // block.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // Native object lacks iid.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
