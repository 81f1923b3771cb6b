using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRT;
using WinRT.Interop;
using Windows.Foundation;
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class CompositionRoundedRectangleGeometry : global::Windows.UI.Composition.CompositionGeometry, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionRoundedRectangleGeometry"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        internal CompositionRoundedRectangleGeometry(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Narrows the incoming reference to this class's default interface, found by its
            // interface ID. Every later call through _inner and the default wrapper uses this
            // narrowed reference, not the objRef passed in.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionRoundedRectangleGeometry).GetHelperType()));
            // The typed wrapper is built on first use, not during construction. Objects that are
            // only passed along never pay for it.
            _defaultLazy = new Lazy<ICompositionRoundedRectangleGeometry>(() =>
            {
                // The wrapper is bound to a single interface type over _inner, so it handles calls
                // for that one interface only.
                return (ICompositionRoundedRectangleGeometry)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionRoundedRectangleGeometry), _inner);
            });
            // Extra interfaces whose wrappers are built on demand, keyed by their managed type. It
            // is empty here, so this class prebuilds no secondary wrappers.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Answers native interface queries on this object by passing them to the underlying native
        /// object. The runtime's default handling takes over whenever NotHandled is returned.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // The out pointer is cleared first, so every NotHandled path hands back a null pointer
            // and never a stale value.
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the runtime's default handling.
            // Answering them here from the native object would skip a managed override and give
            // the caller the wrong identity.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                // NotHandled lets the default query path run for these interface IDs.
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. A non-negative value means success under the COM
            // convention, so S_FALSE also counts as found.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The temporary reference is disposed when the block ends. GetRef below hands out
                // its own added reference, and that one stays owned by the caller.
                using (objRef)
                {
                    // The pointer returned through ppv carries one reference that the querying
                    // code must release.
                    ppv = objRef.GetRef();
                    // Handled stops the runtime from running its own query for this interface ID.
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            // Reached when the native object does not support the requested interface. ppv is
            // still null from the first step.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CompositionScopedBatch : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionScopedBatch"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        internal CompositionScopedBatch(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Narrows objRef to the batch's default interface. All later calls go through this
            // narrowed reference.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionScopedBatch).GetHelperType()));
            // Deferred until first use, so a batch that is only held and never called creates no
            // wrapper.
            _defaultLazy = new Lazy<ICompositionScopedBatch>(() =>
            {
                return (ICompositionScopedBatch)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionScopedBatch), _inner);
            });
            // There are no secondary interfaces to prebuild for this class.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Forwards interface queries to the native batch object, following the same rules as the
        /// other classes in this file.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared up front so a failed or declined query never leaves a garbage pointer.
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable must go through the runtime's default path
            // to keep managed overrides and object identity intact.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Success is any non-negative HRESULT from the native query.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // Only the temporary wrapper is released here. The caller's reference comes from
                // GetRef.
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
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public partial class CompositionShadow : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionShadow"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// <para>
        /// This is meant to be called from the constructor of a "InstanceType" (eg. <c>class CustomType : CompositionShadow</c>).
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        protected internal CompositionShadow(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // The class is unsealed, and a derived type may call this constructor. The reference
            // is still narrowed to ICompositionShadow, the default interface of this base.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionShadow).GetHelperType()));
            // Built lazily on first access to the default interface.
            _defaultLazy = new Lazy<ICompositionShadow>(() =>
            {
                return (ICompositionShadow)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionShadow), _inner);
            });
            // No secondary interfaces are prebuilt for the shadow.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Overridable interfaces are skipped here. This is what lets a derived class supply its
        /// own implementation instead of the native one.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv starts as null so every early return stays consistent.
            ppv = IntPtr.Zero;
            // IInspectable is excluded along with overridable interfaces, so the runtime keeps
            // control of identity.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any non-negative result means the native object supports the interface.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The using block releases the temporary reference even when returning from inside
                // it.
                using (objRef)
                {
                    // GetRef adds a reference for the caller, so disposing objRef does not
                    // invalidate ppv.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public partial class CompositionShape : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionShape"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// <para>
        /// This is meant to be called from the constructor of a "InstanceType" (eg. <c>class CustomType : CompositionShape</c>).
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        protected internal CompositionShape(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Narrows to ICompositionShape. Subclasses such as CompositionSpriteShape pass
            // DerivedComposed.Instance to the base and then narrow to their own interface.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionShape).GetHelperType()));
            // The default wrapper is created only when first needed.
            _defaultLazy = new Lazy<ICompositionShape>(() =>
            {
                return (ICompositionShape)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionShape), _inner);
            });
            // This base shape prebuilds no extra interfaces.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Declining overridable interfaces here matters for this unsealed base, so that derived
        /// overrides are found.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Only the HRESULT sign decides success, and a non-negative value is success.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The added reference belongs to the querying code.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class CompositionShapeCollection : global::Windows.UI.Composition.CompositionObject, System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionShapeCollection"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        internal CompositionShapeCollection(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // The default interface of the collection is the generic list of shapes, not a named
            // composition interface. Its ID is derived from the list type's helper.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Composition.CompositionShape>).GetHelperType()));
            // The list wrapper is created on first use and serves indexing, adding and removal.
            _defaultLazy = new Lazy<IList<CompositionShape>>(() =>
            {
                return (IList<CompositionShape>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Composition.CompositionShape>), _inner);
            });
            // IEnumerable of shapes is registered as an extra lazy interface. Enumeration through
            // it uses _inner when set and otherwise falls back to the native object.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                { typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.CompositionShape>), new Lazy<IEnumerable<CompositionShape>>(() => (IEnumerable<CompositionShape>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.CompositionShape>), _inner ?? ((IWinRTObject)this).NativeObject)) }
            };
        }

        /// <summary>
        /// Queries are forwarded to the native collection under the same rules as the other
        /// wrappers here.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // The native collection answers the query. A non-negative HRESULT counts as supported.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives an added reference, independent of the disposed
                    // temporary.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class CompositionSpriteShape : global::Windows.UI.Composition.CompositionShape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionSpriteShape"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        internal CompositionSpriteShape(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Narrows to the sprite shape interface. The base CompositionShape constructor is not
            // given this reference; it receives DerivedComposed.Instance instead.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionSpriteShape).GetHelperType()));
            // The sprite's default wrapper is built on first use.
            _defaultLazy = new Lazy<ICompositionSpriteShape>(() =>
            {
                return (ICompositionSpriteShape)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionSpriteShape), _inner);
            });
            // No secondary interfaces are prebuilt.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Same forwarding rules as the base shape, applied to this sealed subclass.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Success is tested by the HRESULT sign only.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the returned reference.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class CompositionStrokeDashArray : global::Windows.UI.Composition.CompositionObject, global::System.Collections.Generic.IList<float>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionStrokeDashArray"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        internal CompositionStrokeDashArray(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // The default interface is a list of floats, so the dash array can be used as a plain
            // IList of float values.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::System.Collections.Generic.IList<float>).GetHelperType()));
            // The float list wrapper is created lazily, and indexing and Count go through it.
            _defaultLazy = new Lazy<IList<float>>(() =>
            {
                return (IList<float>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<float>), _inner);
            });
            // IEnumerable of float is prebuilt on demand. It falls back to the native object when
            // _inner is null.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                { typeof(global::System.Collections.Generic.IEnumerable<float>), new Lazy<IEnumerable<float>>(() => (IEnumerable<float>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<float>), _inner ?? ((IWinRTObject)this).NativeObject)) }
            };
        }

        /// <summary>
        /// Forwards queries to the native dash array.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Supported when the native query returns a non-negative HRESULT.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // An added reference is handed to the caller.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CompositionSurfaceBrush : global::Windows.UI.Composition.CompositionBrush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionSurfaceBrush"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        internal CompositionSurfaceBrush(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Narrows to the base surface-brush interface. Later members come from
            // ICompositionSurfaceBrush2 and ICompositionSurfaceBrush3.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionSurfaceBrush).GetHelperType()));
            // The base brush wrapper is built on first use.
            _defaultLazy = new Lazy<ICompositionSurfaceBrush>(() =>
            {
                return (ICompositionSurfaceBrush)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionSurfaceBrush), _inner);
            });
            // The Brush2 and Brush3 wrappers are created only when first needed, so a brush never
            // touched through them creates no wrapper for them.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
                { typeof(global::Windows.UI.Composition.ICompositionSurfaceBrush2), new Lazy<ICompositionSurfaceBrush2>(() => (ICompositionSurfaceBrush2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionSurfaceBrush2), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(global::Windows.UI.Composition.ICompositionSurfaceBrush3), new Lazy<ICompositionSurfaceBrush3>(() => (ICompositionSurfaceBrush3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionSurfaceBrush3), _inner ?? ((IWinRTObject)this).NativeObject)) }
            };
        }

        /// <summary>
        /// Forwards interface queries to the native brush.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any non-negative HRESULT means the interface is present.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference returned here.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public partial class CompositionTarget : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionTarget"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// <para>
        /// This is meant to be called from the constructor of a "InstanceType" (eg. <c>class CustomType : CompositionTarget</c>).
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        protected internal CompositionTarget(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Unsealed base. A derived type calling this constructor still narrows to
            // ICompositionTarget.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionTarget).GetHelperType()));
            // Lazy, built the first time the target's default interface is used.
            _defaultLazy = new Lazy<ICompositionTarget>(() =>
            {
                return (ICompositionTarget)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionTarget), _inner);
            });
            // No secondary interfaces are prebuilt.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Overridable interfaces are declined so derived types can override them.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native target supports the interface.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // An added reference is given to the caller.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public partial class CompositionTransform : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionTransform"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// <para>
        /// This is meant to be called from the constructor of a "InstanceType" (eg. <c>class CustomType : CompositionTransform</c>).
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        protected internal CompositionTransform(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Narrows to ICompositionTransform. This is an unsealed base, like the other protected
            // internal constructors here.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionTransform).GetHelperType()));
            // Created lazily on first use.
            _defaultLazy = new Lazy<ICompositionTransform>(() =>
            {
                return (ICompositionTransform)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionTransform), _inner);
            });
            // No secondary interfaces are prebuilt.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Same query forwarding, with overridable interfaces and IInspectable left to the runtime.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Success is checked by the sign of the HRESULT.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns this reference.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class CompositionViewBox : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionViewBox"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        internal CompositionViewBox(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Narrows to the view box's default interface.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionViewBox).GetHelperType()));
            // The wrapper is built on first use.
            _defaultLazy = new Lazy<ICompositionViewBox>(() =>
            {
                return (ICompositionViewBox)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionViewBox), _inner);
            });
            // No secondary interfaces are prebuilt.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Forwards queries to the native view box.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT counts as supported.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference is added for the caller.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public partial class CompositionVirtualDrawingSurface : global::Windows.UI.Composition.CompositionDrawingSurface, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a projection of the <see cref="CompositionVirtualDrawingSurface"/> class from an existing <see cref="WinRT.IObjectReference"/>.
        /// <para>
        /// The resulting projection may then be cast to the instance type they represent.
        /// </para>
        /// <para>
        /// The instance type is the basis for the projection's underlying <see cref="IObjectReference"/> inside the runtime's C# context.
        /// </para>
        /// <para>
        /// This is meant to be called from the constructor of a "InstanceType" (eg. <c>class CustomType : CompositionVirtualDrawingSurface</c>).
        /// </para>
        /// </summary>
        /// <param name="objRef">
        /// Object reference to the type in which the current instance should be projected from.
        /// </param>
        protected internal CompositionVirtualDrawingSurface(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Narrows to the virtual drawing surface interface. The CompositionDrawingSurface base
            // receives DerivedComposed.Instance rather than this reference.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Composition.ICompositionVirtualDrawingSurface).GetHelperType()));
            // Built lazily on first use.
            _defaultLazy = new Lazy<ICompositionVirtualDrawingSurface>(() =>
            {
                return (ICompositionVirtualDrawingSurface)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.ICompositionVirtualDrawingSurface), _inner);
            });
            // No secondary interfaces are prebuilt.
            _lazyInterfaces = new Dictionary<Type, object>()
            {
            };
        }

        /// <summary>
        /// Overridable interfaces are declined so that subclasses can supply them.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Supported when the HRESULT is non-negative.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the returned reference.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
