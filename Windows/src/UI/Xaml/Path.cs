/*
 * Creates and wraps a native Path and routes COM interface queries to it. The public constructor
 * asks the Path factory for a new native instance, passing this object as the outer object when a
 * subclass is being built. It then stores the inner reference in _inner and prepares a lazy IPath
 * view over it. GetInterface later uses IWinRTObject.NativeObject to answer the queries the
 * runtime does not keep for itself.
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
using Windows.UI.Xaml.Media.Media3D;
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
        public partial class Path : global::Windows.UI.Xaml.Shapes.Shape, 
            global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Chains to the base constructor overload taking the DerivedComposed marker; the
            /// native object itself is created below by the Path factory.
            /// </summary>
            public Path() : base(WinRT.DerivedComposed.Instance)
            {
                // For new Path(), GetType() equals typeof(Path), so __this is null and no outer
                // object is passed. For a class derived from Path, __this is this and is handed to
                // the factory.
                var __this = GetType() != typeof(Path) ? this : null;
                // The factory returns the inner object and, through __innerInterface, a second
                // pointer that the finally block releases.
                IntPtr __inner = Path._IPathFactory.Instance.CreateInstance(__this, out var __innerInterface);
                try
                {
                    // The first argument repeats the subclass test, so Init receives true exactly
                    // when __this was non-null; Init assigns _inner.
                    WinRT.ComWrappersHelper.Init((GetType() != typeof(Path)), this, __inner, __innerInterface, out this._inner);

                    // The IPath wrapper is created on first use of _defaultLazy over _inner, so it
                    // depends on Init having run above.
                    _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Shapes.IPath>(
                        () => (global::Windows.UI.Xaml.Shapes.IPath)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IPath), _inner));
                    // No extra interface entries are registered for Path.
                    _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
                }
                finally
                {
                    // Runs even if Init throws, so the reference returned in __innerInterface is
                    // dropped on every path.
                    Marshal.Release(__innerInterface);
                }
            }
            /// <summary>
            /// The runtime calls this for interface queries on the object. Handled hands back ppv,
            /// and NotHandled leaves the query to the runtime.
            /// </summary>
            unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
            {
                // Null unless a native pointer is found below.
                ppv = default;

                // IInspectable and ids IsOverridableInterface accepts are not forwarded to the
                // native object.
                if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                {
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                }
                // Non-negative HRESULT from TryAs means objRef holds iid.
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
                // Reached when the native object lacks iid.
                return CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
