/*
 * Wraps native Windows Runtime composition objects in .NET classes that can be passed back and
 * forth across the COM boundary. Most classes take an object reference in their constructor and
 * query it for their default interface to fill _inner. Wrappers for each interface are built only
 * on first use, through _defaultLazy and the _lazyInterfaces table keyed by interface type. Every
 * class answers COM QueryInterface calls the same way: it forwards the IID to the wrapped native
 * object unless the IID is IInspectable or IsOverridableInterface claims it. CompositionClip and
 * CompositionDrawingSurface also have a constructor for derived classes; _inner is not assigned
 * there, so their lazy wrappers fall back to NativeObject.
 */
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public partial class CompositionBrush :
        global::Windows.UI.Composition.CompositionObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds the wrapper around an existing native brush. The base is given the shared
        /// DerivedComposed marker instead of objRef, so this constructor sets up its own interface
        /// state. The constructor is protected internal, so subclasses in this assembly or
        /// elsewhere can reach it.
        /// </summary>
        protected internal CompositionBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Computes the IID of ICompositionBrush from its helper type and asks objRef for that
            // interface. _inner then holds a reference typed to the default interface, which the
            // lazy wrapper below reads.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionBrush))));
            // Nothing is wrapped yet. The lambda reads _inner only when Value is first requested,
            // and by then the line above has assigned it. Later reads return the same
            // SingleInterfaceOptimizedObject.
            _defaultLazy = new global::System.Lazy<ICompositionBrush>(() => (ICompositionBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionBrush), _inner));
            // An empty table means this class declares no secondary interfaces that need lazily
            // built wrappers.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Runs when native code queries this managed object for an interface. It either returns a
        /// pointer from the wrapped native object or reports NotHandled, which sends the runtime to
        /// its default lookup.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // The out parameter must be assigned on every path. IntPtr.Zero is what the caller
            // sees whenever the result is NotHandled.
            ppv = global::System.IntPtr.Zero;
            // IInspectable, and any IID that IsOverridableInterface accepts, are not forwarded.
            // The runtime's own handling answers them, so a query for IInspectable's IID returns
            // here with ppv still zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT as an int. Success codes such as S_OK (0) are non-negative
            // and enter this branch. A failure such as E_NOINTERFACE, 0x80004002, is negative as
            // an int and falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // objRef is a temporary reference made by TryAs. Disposing it at the end of the
                // block releases that temporary reference, while the pointer returned to the
                // caller keeps its own.
                using (objRef)
                {
                    // GetRef produces the raw interface pointer handed back through ppv. The
                    // caller becomes responsible for releasing it, following the COM convention
                    // for QueryInterface results.
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object does not support the IID. The runtime then tries its
            // default lookup, and ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public sealed partial class CompositionCapabilities :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// CompositionCapabilities has no constructor of its own here and does not derive from
        /// CompositionObject. Its QueryInterface routing still goes through the same NativeObject
        /// forwarding as the composition object classes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // The same two exclusions as the other classes apply, so IInspectable requests on a
            // capabilities object are left to the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // NativeObject comes from the IWinRTObject implementation. The explicit cast is needed
            // because that member is implemented explicitly on the interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Filling ppv and returning Handled together tells the runtime to use this
                    // pointer as the answer to the query.
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public partial class CompositionClip :
        global::Windows.UI.Composition.CompositionObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Clip wrapper for an existing native reference. Unlike the brush, it registers a
        /// secondary interface, ICompositionClip2, in the lazy table.
        /// </summary>
        protected internal CompositionClip(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The default interface for this class is ICompositionClip, so _inner is typed to that
            // IID. It is not typed to a base-class interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionClip))));
            _defaultLazy = new global::System.Lazy<ICompositionClip>(() => (ICompositionClip)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionClip), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // The ICompositionClip2 wrapper uses _inner when it is set. If _inner is null, as
                // in the derived-class constructor below, it falls back to NativeObject. This lets
                // both constructors share one table entry shape.
                [typeof(global::Windows.UI.Composition.ICompositionClip2)] = new global::System.Lazy<ICompositionClip2>(() => (ICompositionClip2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionClip2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// Used when a subclass composes with the native clip. _inner is never assigned here, which
        /// is why every lazy entry in this constructor needs the NativeObject fallback.
        /// </summary>
        protected CompositionClip(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // With no _inner, the default interface is reached through a plain IInspectable
            // wrapper over NativeObject. A SingleInterfaceOptimizedObject bound to _inner is not
            // used here.
            _defaultLazy = new global::System.Lazy<ICompositionClip>(() => (ICompositionClip)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // Same key and fallback as the first constructor. Whichever constructor ran,
                // asking for ICompositionClip2 resolves against whichever reference is available.
                [typeof(global::Windows.UI.Composition.ICompositionClip2)] = new global::System.Lazy<ICompositionClip2>(() => (ICompositionClip2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionClip2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Querying NativeObject rather than _inner means the request is resolved by the native
            // object itself. This holds even when the derived-class constructor left _inner null.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CompositionColorBrush :
        global::Windows.UI.Composition.CompositionBrush,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The constructor is internal because the class is sealed. Though the class derives from
        /// CompositionBrush, the call still goes to the DerivedComposed constructor, so
        /// CompositionBrush's own _inner setup for ICompositionBrush is skipped.
        /// </summary>
        internal CompositionColorBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner here is typed to ICompositionColorBrush. For this class, that reference is
            // the one the wrappers read.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionColorBrush))));
            _defaultLazy = new global::System.Lazy<ICompositionColorBrush>(() => (ICompositionColorBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionColorBrush), _inner));
            // No secondary interfaces are registered. A lookup in this table for any type finds no
            // entry.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The brush base class has an identical GetInterface. Each class implements
            // ICustomQueryInterface explicitly, so this class's own version answers for it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed partial class CompositionColorGradientStop :
        global::Windows.UI.Composition.CompositionObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Gradient stop wrapper for an existing native reference. It follows the same three-step
        /// setup: query the default interface, defer its wrapper, and start an empty lazy table.
        /// </summary>
        internal CompositionColorGradientStop(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // If objRef cannot supply ICompositionColorGradientStop, the wrapper has no typed
            // _inner to build its default interface from.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionColorGradientStop))));
            // The cast through object is needed because SingleInterfaceOptimizedObject is not
            // statically an ICompositionColorGradientStop. The conversion is resolved when the
            // cast runs.
            _defaultLazy = new global::System.Lazy<ICompositionColorGradientStop>(() => (ICompositionColorGradientStop)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionColorGradientStop), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any IID other than the two excluded kinds is tried against the native stop object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed partial class CompositionColorGradientStopCollection :
        global::System.Collections.IEnumerable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The collection class implements IEnumerable but has no constructor here. Its COM queries
        /// are answered by the same forwarding rule as the element classes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Interfaces the native collection supports can be obtained through this path, because
            // the IID is passed straight to TryAs.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CompositionCommitBatch :
        global::Windows.UI.Composition.CompositionObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Commit batch wrapper. Its setup matches the other sealed composition objects and
        /// registers no secondary interfaces.
        /// </summary>
        internal CompositionCommitBatch(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionCommitBatch))));
            // The default wrapper is created once and cached by Lazy, so repeated access does not
            // re-wrap _inner.
            _defaultLazy = new global::System.Lazy<ICompositionCommitBatch>(() => (ICompositionCommitBatch)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionCommitBatch), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A successful TryAs on the native batch yields a fresh reference that exists only for
            // the duration of the using block.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class CompositionContainerShape :
        global::Windows.UI.Composition.CompositionShape,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Derives from CompositionShape yet, like the other subclasses, goes through the
        /// DerivedComposed path. The shape-specific _inner is set here.
        /// </summary>
        internal CompositionContainerShape(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID requested is that of ICompositionContainerShape, so _inner cannot be reused
            // for plain shape or object interfaces.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionContainerShape))));
            _defaultLazy = new global::System.Lazy<ICompositionContainerShape>(() => (ICompositionContainerShape)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionContainerShape), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // When the native container shape rejects the IID, the method falls through to
            // NotHandled with ppv unchanged at zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public partial class CompositionDrawingSurface :
        global::Windows.UI.Composition.CompositionObject,
        global::Windows.UI.Composition.ICompositionSurface,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Drawing surface wrapper for an existing native reference. This class also implements
        /// ICompositionSurface, so two secondary interfaces are registered for lazy wrapping.
        /// </summary>
        protected internal CompositionDrawingSurface(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner is typed to ICompositionDrawingSurface, the default interface. The two
            // secondary interfaces get their own wrappers from the table below.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionDrawingSurface))));
            _defaultLazy = new global::System.Lazy<ICompositionDrawingSurface>(() => (ICompositionDrawingSurface)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionDrawingSurface), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // Two keys are registered, ICompositionDrawingSurface2 and ICompositionSurface.
                // Each gets its own Lazy, so using one does not create the other.
                [typeof(global::Windows.UI.Composition.ICompositionDrawingSurface2)] = new global::System.Lazy<ICompositionDrawingSurface2>(() => (ICompositionDrawingSurface2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionDrawingSurface2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Composition.ICompositionSurface)] = new global::System.Lazy<ICompositionSurface>(() => (ICompositionSurface)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionSurface), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// Drawing surfaces can be subclassed. In this constructor _inner stays unset, so both
        /// table entries below depend on the NativeObject fallback.
        /// </summary>
        protected CompositionDrawingSurface(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // As with the clip, the default interface in the composed case comes from an
            // IInspectable wrapper over NativeObject.
            _defaultLazy = new global::System.Lazy<ICompositionDrawingSurface>(() => (ICompositionDrawingSurface)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // Both entries mirror the first constructor, so the ICompositionSurface lookup
                // works the same way for base and derived instances.
                [typeof(global::Windows.UI.Composition.ICompositionDrawingSurface2)] = new global::System.Lazy<ICompositionDrawingSurface2>(() => (ICompositionDrawingSurface2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionDrawingSurface2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Composition.ICompositionSurface)] = new global::System.Lazy<ICompositionSurface>(() => (ICompositionSurface)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionSurface), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A query for the surface interface from native code lands here and is answered by the
            // native surface object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public partial class CompositionEasingFunction :
        global::Windows.UI.Composition.CompositionObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Protected internal, so easing function subclasses can chain to it with their own native
        /// reference.
        /// </summary>
        protected internal CompositionEasingFunction(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner is typed to ICompositionEasingFunction. Subclasses that use this constructor
            // therefore share this default-interface reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionEasingFunction))));
            _defaultLazy = new global::System.Lazy<ICompositionEasingFunction>(() => (ICompositionEasingFunction)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionEasingFunction), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The same forwarding applies to easing functions. IIDs the native object knows are
            // handed out, and the rest fall back.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CompositionEffectBrush :
        global::Windows.UI.Composition.CompositionBrush,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Effect brush wrapper. Its structure matches the color brush: an internal constructor on
        /// a sealed class with its own default interface in _inner.
        /// </summary>
        internal CompositionEffectBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionEffectBrush))));
            _defaultLazy = new global::System.Lazy<ICompositionEffectBrush>(() => (ICompositionEffectBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionEffectBrush), _inner));
            // No extra interfaces are registered for the effect brush.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A failed TryAs leaves objRef unused, so no release is needed on that path.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CompositionEffectFactory :
        global::Windows.UI.Composition.CompositionObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Effect factory wrapper for an existing native reference. It is set up in the same order
        /// as the other sealed classes: _inner first, then the lazy members that read it.
        /// </summary>
        internal CompositionEffectFactory(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(ICompositionEffectFactory))));
            // The lambda captures this rather than a copy of _inner. A later change to _inner
            // before first access would therefore be seen by the wrapper.
            _defaultLazy = new global::System.Lazy<ICompositionEffectFactory>(() => (ICompositionEffectFactory)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICompositionEffectFactory), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // This is the last class whose queries are forwarded by the same rule. A non-negative
            // HRESULT leads to Handled, and a negative one leads to NotHandled below.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Returning NotHandled leaves the answer to the runtime's default QueryInterface
            // handling for this managed object.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
