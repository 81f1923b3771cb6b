/*
 * Each class here wraps a native Windows composition object reference so .NET code can use it
 * through projected interfaces. Every class but Compositor has a constructor that narrows the
 * given IObjectReference to the class's default interface, stores it in _inner, and prepares lazy
 * wrappers: _defaultLazy for the default interface and _lazyInterfaces for any further interfaces,
 * each built only when first asked for. Every class also implements
 * ICustomQueryInterface.GetInterface, which answers COM queries from native code by passing them
 * to the wrapped native object. Overridable interfaces and IInspectable are declined there and
 * left to the runtime's default handling.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public sealed partial class CompositionVisualSurface : CompositionObject, ICompositionSurface, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds the wrapper around an existing native reference. The base constructor receives
        /// DerivedComposed.Instance rather than objRef, so this constructor sets _inner,
        /// _defaultLazy and _lazyInterfaces itself, and they hold nothing until it has run.
        /// </summary>
        internal CompositionVisualSurface(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef.As queries the native object for the IID of ICompositionVisualSurface's
            // helper type, so _inner holds that interface rather than whatever interface objRef
            // pointed at.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionVisualSurface))));
            // Lazy defers building the default-interface wrapper until it is first read, so
            // constructing the object performs only the one query above.
            _defaultLazy = new global::System.Lazy<ICompositionVisualSurface>(() => (ICompositionVisualSurface)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionVisualSurface), _inner));
            // Non-default interfaces are kept in this map, keyed by type, each as a Lazy of its
            // wrapper; here the only entry is ICompositionSurface. When the lambda first runs, it
            // falls back to NativeObject if _inner is null at that moment.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){{typeof(ICompositionSurface), new global::System.Lazy<ICompositionSurface>(() => (ICompositionSurface)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionSurface), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }
        /// <summary>
        /// Lets native callers query this object for an interface. It returns Handled with a
        /// caller-owned pointer in ppv when the wrapped native object supports iid, and NotHandled
        /// otherwise, so the runtime carries out its own default query instead.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so that every NotHandled return leaves ppv empty.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // NotHandled passes the query back to the runtime instead of answering it from the
                // native object.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // A negative HRESULT means the query failed. For example, E_NOINTERFACE (0x80004002)
            // is negative as a 32-bit int and takes this branch, while S_OK (0) and other success
            // codes go on.
            if (hr < 0)
            {
                // ppv is still zero here, so no pointer is handed out on failure.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // objRef is a temporary reference from TryAs; the using block disposes it once ppv has
            // been filled.
            using (objRef)
            {
                // GetRef yields a pointer the caller owns, which Handled requires. Disposing
                // objRef afterwards drops only the temporary reference, not the one handed out.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                // Returning inside using still runs the dispose before control leaves the method.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class Compositor : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Routes native interface queries for a Compositor to its native object with the same
        /// steps as CompositionVisualSurface. IInspectable and overridable interfaces are declined,
        /// a failing HRESULT yields NotHandled, and a successful query returns a caller-owned
        /// pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared before any early return, so a declined query never leaves a stale pointer.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Declined interfaces never reach the native object at all.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Any failure code, not only E_NOINTERFACE, ends in NotHandled; the HRESULT itself is
            // not passed back to the caller.
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The temporary reference from TryAs is released when this block ends.
            using (objRef)
            {
                // The caller receives its own reference through GetRef, so it stays valid after
                // objRef is disposed.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public partial class ContainerVisual : Visual, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Unlike the sealed classes here, ContainerVisual is not sealed and this constructor is
        /// protected internal, so types deriving from it can use it to wrap an existing native
        /// reference.
        /// </summary>
        protected internal ContainerVisual(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID of IContainerVisual's helper type and keeps that reference
            // as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IContainerVisual))));
            // The default-interface wrapper over _inner is created only on first use.
            _defaultLazy = new global::System.Lazy<IContainerVisual>(() => (IContainerVisual)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IContainerVisual), _inner));
            // This map is empty, so no extra interface wrappers are set up lazily for this class.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Same interface routing as the other classes: declined interfaces and failed queries give
        /// NotHandled, and a supported iid gives Handled with an owned pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed so every NotHandled path returns an empty pointer.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Only success codes, which are zero or positive, go on to hand out a pointer.
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Disposing objRef here balances the reference that TryAs produced.
            using (objRef)
            {
                // GetRef supplies the separately owned pointer that the caller will release.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CubicBezierEasingFunction : CompositionEasingFunction, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native reference; the base gets DerivedComposed.Instance, and this
        /// body fills _inner and the lazy fields.
        /// </summary>
        internal CubicBezierEasingFunction(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID of ICubicBezierEasingFunction's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICubicBezierEasingFunction))));
            // The default wrapper is built from _inner when first needed.
            _defaultLazy = new global::System.Lazy<ICubicBezierEasingFunction>(() => (ICubicBezierEasingFunction)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICubicBezierEasingFunction), _inner));
            // No extra interfaces are registered, so the map stays empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Answers native interface queries by passing them to the wrapped object, using the same
        /// steps as the classes above.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared before any early return.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // A negative HRESULT, such as E_NOINTERFACE, means the native object lacks iid.
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The temporary objRef is disposed on leaving this block.
            using (objRef)
            {
                // The caller gets its own reference from GetRef, so disposing objRef does not
                // invalidate ppv.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class DistantLight : CompositionLight, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native reference for this light; the fields are set here, not by the
        /// base, which receives DerivedComposed.Instance.
        /// </summary>
        internal DistantLight(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID of IDistantLight's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IDistantLight))));
            // The default IDistantLight wrapper is created lazily over _inner.
            _defaultLazy = new global::System.Lazy<IDistantLight>(() => (IDistantLight)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDistantLight), _inner));
            // IDistantLight2 is the single extra entry, wrapped on first use over _inner or, if
            // _inner is null then, over NativeObject.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){{typeof(IDistantLight2), new global::System.Lazy<IDistantLight2>(() => (IDistantLight2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDistantLight2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }
        /// <summary>
        /// Passes native interface queries to the wrapped object, declining IInspectable and
        /// overridable interfaces as the other classes do.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Empty ppv for every NotHandled return.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Failed queries fall back to the runtime's default handling.
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // GetRef hands the caller an owned pointer that outlives the disposal of objRef.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class DropShadow : CompositionShadow, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native shadow reference; this body, not the base, assigns _inner and
        /// the lazy fields.
        /// </summary>
        internal DropShadow(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID of IDropShadow's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IDropShadow))));
            // The IDropShadow wrapper over _inner is built on first read.
            _defaultLazy = new global::System.Lazy<IDropShadow>(() => (IDropShadow)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDropShadow), _inner));
            // IDropShadow2 is added as a lazily built wrapper, using NativeObject if _inner is
            // null when it is first created.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){{typeof(IDropShadow2), new global::System.Lazy<IDropShadow2>(() => (IDropShadow2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDropShadow2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }
        /// <summary>
        /// Same query routing as the classes above: declined or failed queries return NotHandled,
        /// and a supported iid returns Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so the early returns leave no pointer.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Any negative HRESULT is treated as not supported.
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // The owned pointer from GetRef stays valid after objRef is disposed.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class ExpressionAnimation : CompositionAnimation, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native animation reference and sets up its lazy wrappers.
        /// </summary>
        internal ExpressionAnimation(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID of IExpressionAnimation's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IExpressionAnimation))));
            // The default wrapper over _inner is created only when first used.
            _defaultLazy = new global::System.Lazy<IExpressionAnimation>(() => (IExpressionAnimation)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IExpressionAnimation), _inner));
            // No further interfaces are mapped for this class.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Passes native interface queries to the wrapped animation object, with the same
        /// exclusions as the other classes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed so the NotHandled paths return no pointer.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Stops at a failing HRESULT before any pointer is produced.
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // GetRef supplies the reference the caller owns; the temporary one is released by
                // the using block.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class ImplicitAnimationCollection : CompositionObject, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, ICompositionAnimationBase>>, global::System.Collections.IEnumerable, global::System.Collections.Generic.IDictionary<string, ICompositionAnimationBase>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, ICompositionAnimationBase>>, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native reference to a dictionary of implicit animations keyed by
        /// string.
        /// </summary>
        internal ImplicitAnimationCollection(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID of IImplicitAnimationCollection's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IImplicitAnimationCollection))));
            // The default wrapper is built over _inner on first use.
            _defaultLazy = new global::System.Lazy<IImplicitAnimationCollection>(() => (IImplicitAnimationCollection)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IImplicitAnimationCollection), _inner));
            // Two lazy entries are registered, one for IEnumerable of key/value pairs and one for
            // IDictionary. Both wrap the same native object, using _inner or, if that is null when
            // first created, NativeObject.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){
                {typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, ICompositionAnimationBase>>), new global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, ICompositionAnimationBase>>>(() => (global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, ICompositionAnimationBase>>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, ICompositionAnimationBase>>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))},
                {typeof(global::System.Collections.Generic.IDictionary<string, ICompositionAnimationBase>), new global::System.Lazy<global::System.Collections.Generic.IDictionary<string, ICompositionAnimationBase>>(() => (global::System.Collections.Generic.IDictionary<string, ICompositionAnimationBase>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IDictionary<string, ICompositionAnimationBase>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }
        /// <summary>
        /// Routes native interface queries to the wrapped collection the same way as the classes
        /// above.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared so the early returns leave ppv empty.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Collection interfaces the native object lacks end here with NotHandled.
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // The caller owns the pointer from GetRef; disposing objRef releases only the
                // temporary reference.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed partial class InitialValueExpressionCollection : CompositionObject, global::System.Collections.Generic.IDictionary<string, string>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native reference to a string-to-string dictionary.
        /// </summary>
        internal InitialValueExpressionCollection(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The default interface here is IDictionary<string, string> itself, so objRef is
            // narrowed to the IID of that type's helper type rather than to a named composition
            // interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::System.Collections.Generic.IDictionary<string, string>))));
            // The default wrapper exposes the dictionary interface over _inner and is created
            // lazily.
            _defaultLazy = new global::System.Lazy<global::System.Collections.Generic.IDictionary<string, string>>(() => (global::System.Collections.Generic.IDictionary<string, string>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IDictionary<string, string>), _inner));
            // Only IEnumerable of string pairs is mapped as an extra interface; IDictionary is
            // absent because it is already the default.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){{typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>), new global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>>(() => (global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }
        /// <summary>
        /// Passes native interface queries to the wrapped dictionary, declining IInspectable and
        /// overridable interfaces.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Empty ppv for every NotHandled result.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // A failing HRESULT ends the query without a pointer.
            if (hr < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // GetRef gives the caller its own reference, balanced by the disposal of objRef.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class InsetClip : CompositionClip, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native clip reference and sets its fields; the base receives
        /// DerivedComposed.Instance.
        /// </summary>
        internal InsetClip(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID of IInsetClip's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IInsetClip))));
            // The IInsetClip wrapper over _inner is created on first read.
            _defaultLazy = new global::System.Lazy<IInsetClip>(() => (IInsetClip)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IInsetClip), _inner));
            // No extra interfaces are mapped, so the dictionary is empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Routes native interface queries for this clip to its native object. Declined interfaces
        /// and failed queries return NotHandled; a supported iid returns Handled with an owned
        /// pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared before the early returns.
            ppv = default;
            // We are explicitly blocking the loading of "overridable" interfaces and IInspectable, since we are
            // not overridable types and not WinRT interface oriented.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Query for the interface, and return it as handled if it is successful.  If not successful,
            // then we will do the default (un-handled).
            var hr = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            // Negative HRESULTs, such as E_NOINTERFACE, mean the clip does not support iid.
            if (hr < 0)
            {
                // ppv stays zero on this path.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The using block disposes the temporary objRef after ppv is set.
            using (objRef)
            {
                // GetRef hands out a reference the caller must release; it is independent of
                // objRef.
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                // The dispose still runs before this value reaches the caller.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
