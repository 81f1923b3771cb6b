/*
 * Exposes a set of scene runtime classes to .NET, each a thin wrapper over a native object
 * reference, with inheritance among them: SceneNode and SceneNodeCollection extend SceneObject,
 * SceneMetallicRoughnessMaterial extends ScenePbrMaterial, and SceneMeshRendererComponent extends
 * SceneRendererComponent. Every constructor passes only the DerivedComposed.Instance marker to its
 * base, then queries the given reference for its own default interface, stores it as _inner, and
 * sets up a Lazy typed wrapper plus a dictionary of further Lazy interface wrappers. Those lambdas
 * read _inner when evaluated, so it must be set first. Each GetInterface forwards native
 * QueryInterface calls to the native object, except for IInspectable and overridable interfaces.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0105
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class SceneMeshRendererComponent : global::Windows.UI.Composition.Scenes.SceneRendererComponent, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Internal, so only code in this assembly can build instances from a reference this way;
        /// the SceneRendererComponent base receives the marker rather than objRef.
        /// </summary>
        internal SceneMeshRendererComponent(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Asks objRef for ISceneMeshRendererComponent and keeps the result; this constructor
            // does not query the base classes' interfaces.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneMeshRendererComponent).GetHelperType()));
            // Deferred: nothing beyond _inner exists until _defaultLazy.Value is first read, and
            // from then on the same wrapper is returned.
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneMeshRendererComponent>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneMeshRendererComponent)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneMeshRendererComponent), _inner));
            // Empty, since no secondary interfaces are registered for this component.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // If this returns NotHandled, the runtime resolves the request itself rather than the
            // native renderer component.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // NativeObject is reached through the explicit IWinRTObject interface, so the query
            // targets the native object this wrapper stands for.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The native caller takes ownership of the reference carried by this pointer.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // TryAs failed, so the request is left to the runtime with a null ppv.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class SceneMetallicRoughnessMaterial : global::Windows.UI.Composition.Scenes.ScenePbrMaterial, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Extends ScenePbrMaterial, declared later in this file; the marker, not objRef, goes to
        /// the base, so the reference arrives only through the fields set below.
        /// </summary>
        internal SceneMetallicRoughnessMaterial(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The query is for ISceneMetallicRoughnessMaterial rather than IScenePbrMaterial, so
            // _inner here holds this class's own interface.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneMetallicRoughnessMaterial).GetHelperType()));
            // Safe to defer because _inner is already assigned on the line above when this Lazy
            // could first run.
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneMetallicRoughnessMaterial>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneMetallicRoughnessMaterial)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneMetallicRoughnessMaterial), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Worked case: a native object lacking the IID yields E_NOINTERFACE, 0x80004002, which
            // is negative as a signed int, so the branch is skipped and NotHandled is returned.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Disposal at the end of the using block releases the temporary reference
                    // only, not the one placed in ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class SceneModelTransform : global::Windows.UI.Composition.CompositionTransform, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Extends CompositionTransform rather than a scene base class, yet it is constructed with
        /// the same marker-then-fields steps.
        /// </summary>
        internal SceneModelTransform(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Stores the ISceneModelTransform view of objRef for later use.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneModelTransform).GetHelperType()));
            // Evaluated lazily, so a wrapper whose typed interface is never used never allocates
            // this object.
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneModelTransform>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneModelTransform)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneModelTransform), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Lets native code that holds the managed object obtain interfaces the native transform
        /// implements.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // A true result from IsOverridableInterface, or an IInspectable request, ends the
            // method before any native query is made.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                // The using statement disposes objRef on leaving the block, including when it
                // leaves through the return inside.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class SceneNode : global::Windows.UI.Composition.Scenes.SceneObject, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Derives from SceneObject, declared below, and is sealed, so no class can derive from it.
        /// </summary>
        internal SceneNode(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Holds the ISceneNode reference obtained from objRef.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneNode).GetHelperType()));
            // The lambda captures this and reads _inner when it first runs, not when the Lazy is
            // created.
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneNode>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneNode)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneNode), _inner));
            // No secondary interfaces are prepared for a single node.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A successful TryAs gives a new reference in objRef that this method must release,
            // hence the using block.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef runs before disposal, so the pointer is taken while objRef is still
                    // valid.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class SceneNodeCollection : global::Windows.UI.Composition.Scenes.SceneObject, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Also derives from SceneObject, but its native object is wrapped with a list as the
        /// default view.
        /// </summary>
        internal SceneNodeCollection(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The IID comes from the helper type of IList<SceneNode>, so _inner holds the list
            // interface rather than ISceneNodeCollection.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Composition.Scenes.SceneNode>).GetHelperType()));
            // Accordingly _defaultLazy is typed as IList<SceneNode>; reading Value wraps _inner as
            // a list of SceneNode.
            _defaultLazy = new global::System.Lazy<global::System.Collections.Generic.IList<global::Windows.UI.Composition.Scenes.SceneNode>>(() => (global::System.Collections.Generic.IList<global::Windows.UI.Composition.Scenes.SceneNode>)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Composition.Scenes.SceneNode>), _inner));
            // Two further interfaces are registered, each in its own Lazy, so building one wrapper
            // does not build the other.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // ISceneNodeCollection and IEnumerable<SceneNode> both wrap _inner, or
                // NativeObject if _inner is null when the lambda runs; reading the same entry's
                // Value twice yields one wrapper instance.
                [typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneNodeCollection)] = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneNodeCollection>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneNodeCollection)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneNodeCollection), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Scenes.SceneNode>)] = new global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Scenes.SceneNode>>(() => (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Scenes.SceneNode>)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Scenes.SceneNode>), _inner ?? ((WinRT.IWinRTObject)this).NativeObject))
            }
            ;
        }

        /// <summary>
        /// The dictionary entries play no part here; a native query for the list or enumerable IIDs
        /// goes through TryAs like any other.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success means the native collection itself answers for the requested IID.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // No native interface matched, so NotHandled goes back with ppv zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public partial class SceneObject : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Protected internal, so derived classes may call it as well as this assembly; SceneNode
        /// and SceneNodeCollection here call the base with the marker instead.
        /// </summary>
        protected internal SceneObject(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Stores the ISceneObject view; a derived instance built through its own constructor
            // does not run this assignment.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneObject).GetHelperType()));
            // Built on demand from _inner, giving the typed ISceneObject wrapper.
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneObject>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneObject)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneObject), _inner));
            // Empty: this base class registers no further interfaces.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The native object is asked directly for the IID; a negative HRESULT means it does
            // not support it.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer handed out carries its own reference for the caller.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public partial class ScenePbrMaterial : global::Windows.UI.Composition.Scenes.SceneMaterial, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Base of SceneMetallicRoughnessMaterial and itself derived from SceneMaterial; the
        /// constructor is reachable from derived types as well as this assembly.
        /// </summary>
        protected internal ScenePbrMaterial(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries the IScenePbrMaterial IID only; no SceneMaterial interface is requested
            // here.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.IScenePbrMaterial).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.IScenePbrMaterial>(() => (global::ABI.Windows.UI.Composition.Scenes.IScenePbrMaterial)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.IScenePbrMaterial), _inner));
            // Nothing extra is registered for this material.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The query targets NativeObject rather than _inner, so it reaches the native object
            // this wrapper exposes through IWinRTObject.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Ownership of the returned reference passes to the caller, while the using
                    // block releases objRef's own.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public partial class SceneRendererComponent : global::Windows.UI.Composition.Scenes.SceneComponent, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Base of SceneMeshRendererComponent and derived from SceneComponent; not sealed, so its
        /// constructor is open to derived types.
        /// </summary>
        protected internal SceneRendererComponent(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Keeps the ISceneRendererComponent view of the supplied reference.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneRendererComponent).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneRendererComponent>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneRendererComponent)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneRendererComponent), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Requests the runtime must answer itself are returned unhandled before the native
            // object is consulted.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Only a non-negative HRESULT counts as success; any failure code falls through to
            // NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Taken before objRef is disposed, so the pointer stays valid for the caller.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class SceneSurfaceMaterialInput : global::Windows.UI.Composition.Scenes.SceneMaterialInput, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Sealed wrapper extending SceneMaterialInput, built from an existing native reference
        /// like the others.
        /// </summary>
        internal SceneSurfaceMaterialInput(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for ISceneSurfaceMaterialInput and keeps the result as _inner.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneSurfaceMaterialInput).GetHelperType()));
            // Not evaluated during construction; the typed wrapper appears on first access.
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneSurfaceMaterialInput>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneSurfaceMaterialInput)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneSurfaceMaterialInput), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On success the native input answers for the requested interface.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference through this pointer.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // TryAs failed; the runtime gets NotHandled and a null ppv.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Scenes
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class SceneVisual : global::Windows.UI.Composition.ContainerVisual, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Extends ContainerVisual rather than a scene base class; construction uses the same
        /// marker-then-fields steps.
        /// </summary>
        internal SceneVisual(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Stores the ISceneVisual view of objRef.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneVisual).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Scenes.ISceneVisual>(() => (global::ABI.Windows.UI.Composition.Scenes.ISceneVisual)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Scenes.ISceneVisual), _inner));
            // Empty, since no secondary interfaces are registered for this visual.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are left to the runtime, so the managed
            // implementation answers for them.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Disposing objRef afterwards does not invalidate this pointer, which holds
                    // its own reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // As in every class here, a failed native query ends with NotHandled and ppv zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
