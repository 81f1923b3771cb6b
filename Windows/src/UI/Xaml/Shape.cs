/*
 * Base wrapper for the native Shape. It creates or adopts the native object, keeps a default
 * IShape view and a lazily created IShape2 view over it, and answers COM interface queries from
 * it. The parameterless constructor builds a new native instance through the Shape factory. The
 * objRef constructor wraps an existing native object without the factory. Both leave _inner,
 * _defaultLazy and _lazyInterfaces set, and GetInterface later queries IWinRTObject.NativeObject.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Numerics;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;

#pragma warning disable 0169 // warning CS0169: The field '{blah}' is never used
#pragma warning disable 0649 // warning CS0649: Field '{blah}' is never assigned
#nullable enable

namespace Windows.UI.Xaml
{
    namespace Shapes
    {
        [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
        [global::WinRT.ProjectedRuntimeClass("_default")]
        [global::WinRT.ObjectReferenceWrapper("_inner")]
        [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
        [SupportedOSPlatform("Windows10.0.10240.0")]
        public partial class Shape : global::Windows.UI.Xaml.FrameworkElement, 
            global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Protected, so only derived types reach it. The marker selects the base overload
            /// taking DerivedComposed, and the native object is created by the Shape factory below.
            /// </summary>
            protected Shape() : base(WinRT.DerivedComposed.Instance)
            {
                // For a type derived from Shape, GetType() differs from typeof(Shape), so __this
                // is this and is passed to the factory as the outer object. It is null only when
                // the exact type is Shape.
                var __this = GetType() != typeof(Shape) ? this : null;
                // Besides the inner object, the factory returns __innerInterface, which the
                // finally block releases.
                IntPtr __inner = Shape._IShapeFactory.Instance.CreateInstance(__this, out var __innerInterface);
                try
                {
                    // Init gets true exactly when __this was non-null, and it assigns _inner,
                    // which the lazy views below read.
                    WinRT.ComWrappersHelper.Init((GetType() != typeof(Shape)), this, __inner, __innerInterface, out this._inner);

                    // The default IShape wrapper is built on first access over _inner.
                    _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Shapes.IShape>(
                        () => (global::Windows.UI.Xaml.Shapes.IShape)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IShape), _inner));
                    // Keyed by IShape2's type, the entry's wrapper is created on first use from
                    // _inner, or from NativeObject when _inner is null.
                    _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>{
                        { typeof(global::Windows.UI.Xaml.Shapes.IShape2), new System.Lazy<global::Windows.UI.Xaml.Shapes.IShape2>(
                            () => (global::Windows.UI.Xaml.Shapes.IShape2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IShape2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) }
                    };
                }
                finally
                {
                    // Runs whether or not Init throws, so the reference from __innerInterface is
                    // dropped on every path.
                    Marshal.Release(__innerInterface);
                }
            }
            /// <summary>
            /// Adopts an existing native object instead of creating one, so there is no factory
            /// call and nothing to release here.
            /// </summary>
            protected internal Shape(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
            {
                // _inner becomes objRef queried for the IID of IShape's helper type, and the views
                // below are built on this narrowed reference.
                _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Shapes.IShape))));
                // Same default view as the parameterless constructor, so both construction paths
                // leave the same state.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Shapes.IShape>(
                    () => (global::Windows.UI.Xaml.Shapes.IShape)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IShape), _inner));
                // Same IShape2 entry as the other constructor, with the same NativeObject fallback
                // when _inner is null.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>{
                    { typeof(global::Windows.UI.Xaml.Shapes.IShape2), new System.Lazy<global::Windows.UI.Xaml.Shapes.IShape2>(
                        () => (global::Windows.UI.Xaml.Shapes.IShape2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IShape2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) }
                };
            }
            /// <summary>
            /// The runtime calls this for interface queries. Handled returns ppv, and NotHandled
            /// leaves the query to the runtime.
            /// </summary>
            unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
            {
                // Null unless a pointer is found below.
                ppv = default;

                // IInspectable and ids IsOverridableInterface accepts are left to the runtime.
                if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                {
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                }
                // A non-negative HRESULT from TryAs means objRef refers to iid.
                if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
                {
                    using (objRef)
                    {
                        // GetRef supplies the caller's pointer before the using block disposes
                        // objRef.
                        ppv = objRef.GetRef();
                        return CustomQueryInterfaceResult.Handled;
                    }
                }
                // The native object does not provide iid.
                return CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
