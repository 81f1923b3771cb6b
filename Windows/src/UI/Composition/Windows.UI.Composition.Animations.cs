/*
 * Wraps native composition objects in managed classes that are all built the same way from an
 * object reference. Each constructor narrows the incoming reference to the class's default
 * interface and stores it in _inner. It then registers a lazily created wrapper for that
 * interface, plus a dictionary of further interfaces, which is empty for most classes. When native
 * code queries one of these objects, GetInterface turns away overridable interfaces and
 * IInspectable, then asks the wrapped native object for the requested IID and returns a referenced
 * pointer if that object supports it. CompositionAnimation alone also has a protected constructor
 * for derived types, which builds its default interface from the native object instead of _inner.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation.Metadata;
using WinRT;
using WinRT.Interop;

namespace Windows.UI.Composition
{
    /// <summary>
    ///    Provides conditional access to a named animation property.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x70000)]
    [SupportedOSPlatform("Windows10.0.17763.0")]
    public sealed partial class AnimationPropertyInfo : CompositionObject, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Passes DerivedComposed.Instance to the base constructor rather than objRef, so the body
        /// below is where this instance gets its native reference.
        /// </summary>
        internal AnimationPropertyInfo(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // As queries objRef for the IID computed from the helper type of
            // IAnimationPropertyInfo, so _inner holds a reference typed to the default interface.
            // The lazy wrapper below reads _inner, so _inner must be set before that wrapper is
            // first used.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(IAnimationPropertyInfo))));
            // Nothing is wrapped here: the SingleInterfaceOptimizedObject is created only when
            // something first reads _defaultLazy.Value, and it is then reused for later reads.
            _defaultLazy = new Lazy<IAnimationPropertyInfo>(() =>
                (IAnimationPropertyInfo)(object)new SingleInterfaceOptimizedObject(typeof(IAnimationPropertyInfo), _inner));
            // This class registers no interfaces beyond its default one, so the dictionary starts
            // empty.
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Answers native interface queries by forwarding them to the wrapped native object, except
        /// for the interfaces the managed side must keep handling itself.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv is cleared first so that every NotHandled return leaves the caller with a null
            // pointer, not an uninitialized one.
            ppv = IntPtr.Zero;
            // NotHandled hands overridable interfaces and IInspectable back to the runtime's
            // default lookup instead of forwarding them straight to the native object.
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            // TryAs reports an HRESULT. Any negative value means the native object does not
            // provide this IID, and the query is declined quietly instead of raising an exception.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                // GetRef gives the caller its own counted pointer, so it stays valid after the
                // using block disposes objRef and drops this method's temporary reference.
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    /// <summary>
    ///    Represents a <see cref="KeyFrameAnimation" /> that animates a Boolean value,
    ///    which can be used to animate any <see cref="CompositionPropertySet" /> property
    ///    that is a Boolean type.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x70000)]
    [SupportedOSPlatform("Windows10.0.17763.0")]
    public sealed partial class BooleanKeyFrameAnimation : KeyFrameAnimation, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same construction path as the other sealed wrappers: the base receives only the
        /// DerivedComposed marker, and the native reference comes from objRef in the body.
        /// </summary>
        internal BooleanKeyFrameAnimation(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // The IID passed to As comes from the helper type of IBooleanKeyFrameAnimation. If
            // objRef does not support that interface, the failure happens here, during
            // construction.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(IBooleanKeyFrameAnimation))));
            // The lambda captures this, so it reads whatever _inner holds at the time of first
            // evaluation, not at the time of construction.
            _defaultLazy = new Lazy<IBooleanKeyFrameAnimation>(() =>
                (IBooleanKeyFrameAnimation)(object)new SingleInterfaceOptimizedObject(typeof(IBooleanKeyFrameAnimation), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Example: a query for IInspectable returns NotHandled with ppv zero. A query for an IID
        /// the native object lacks also returns NotHandled, after TryAs fails. Any other IID
        /// returns Handled with a new reference.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            // A negative HRESULT from TryAs is the only failure case checked; objRef is not used
            // on that path.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            // The using block limits the temporary reference to this method, whether or not GetRef
            // throws.
            using (objRef)
            {
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x60000)]
    [SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class BounceScalarNaturalMotionAnimation : ScalarNaturalMotionAnimation, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// The wrapper is built around a reference to the default interface of the bounce scalar
        /// animation, queried from objRef below.
        /// </summary>
        internal BounceScalarNaturalMotionAnimation(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // _inner is assigned before _defaultLazy is created, which keeps the order the other
            // wrappers in this document use.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(IBounceScalarNaturalMotionAnimation))));
            _defaultLazy = new Lazy<IBounceScalarNaturalMotionAnimation>(() =>
                (IBounceScalarNaturalMotionAnimation)(object)new SingleInterfaceOptimizedObject(typeof(IBounceScalarNaturalMotionAnimation), _inner));
            // No extra interfaces are registered, so only the default interface has a cached
            // wrapper.
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Only IIDs the native object itself supports are returned as Handled, and each successful
        /// call adds one reference that the caller owns.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            // The query goes through the object's NativeObject, not _inner.
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x60000)]
    [SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class BounceVector2NaturalMotionAnimation : Vector2NaturalMotionAnimation, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Built like its scalar counterpart, but _inner is narrowed to
        /// IBounceVector2NaturalMotionAnimation.
        /// </summary>
        internal BounceVector2NaturalMotionAnimation(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(IBounceVector2NaturalMotionAnimation))));
            // Reading _defaultLazy.Value the first time builds the wrapper. Later reads return
            // that same wrapper object.
            _defaultLazy = new Lazy<IBounceVector2NaturalMotionAnimation>(() =>
                (IBounceVector2NaturalMotionAnimation)(object)new SingleInterfaceOptimizedObject(typeof(IBounceVector2NaturalMotionAnimation), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Declines overridable interfaces and IInspectable, forwards everything else, and reports
        /// Handled only when a pointer was actually obtained.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                // The pointer is taken before objRef is disposed; reversing the two would hand out
                // a pointer after its only reference had been released.
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x60000)]
    [SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class BounceVector3NaturalMotionAnimation : Vector3NaturalMotionAnimation, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// The Vector3 bounce variant follows the same construction order: narrow objRef, store it
        /// in _inner, then set up the lazy wrapper.
        /// </summary>
        internal BounceVector3NaturalMotionAnimation(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // The helper type looked up for IBounceVector3NaturalMotionAnimation supplies the IID
            // used for the cast.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(IBounceVector3NaturalMotionAnimation))));
            _defaultLazy = new Lazy<IBounceVector3NaturalMotionAnimation>(() =>
                (IBounceVector3NaturalMotionAnimation)(object)new SingleInterfaceOptimizedObject(typeof(IBounceVector3NaturalMotionAnimation), _inner));
            // The dictionary is created even though it stays empty, so code that looks up entries
            // in it gets an empty map rather than a null one.
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// For a supported IID this returns Handled with a referenced pointer. In every other case
        /// it returns NotHandled with ppv equal to IntPtr.Zero.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    /// <summary>
    ///    Represents a <see cref="KeyFrameAnimation" /> that animates a color value,
    ///    which can be used to animate any <see cref="CompositionPropertySet" /> property
    ///    that is a color type.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x20000)]
    [SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class ColorKeyFrameAnimation : KeyFrameAnimation, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// The wrapped reference is narrowed to IColorKeyFrameAnimation. The base class receives
        /// only the DerivedComposed marker.
        /// </summary>
        internal ColorKeyFrameAnimation(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(IColorKeyFrameAnimation))));
            // Deferred so that the interface wrapper is only built if the default interface is
            // actually used.
            _defaultLazy = new Lazy<IColorKeyFrameAnimation>(() =>
                (IColorKeyFrameAnimation)(object)new SingleInterfaceOptimizedObject(typeof(IColorKeyFrameAnimation), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// If the native object rejects the IID, the method returns NotHandled instead of throwing,
        /// so the runtime's default lookup continues.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    /// <summary>
    ///    Animates any <see cref="CompositionObject" /> animatable property.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x20000)]
    [SupportedOSPlatform("Windows10.0.10586.0")]
    public partial class CompositionAnimation : CompositionObject, ICompositionAnimationBase, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// This constructor is protected internal, so derived projected classes can also wrap an
        /// existing reference. It narrows objRef to ICompositionAnimation just as the sealed
        /// wrappers do.
        /// </summary>
        protected internal CompositionAnimation(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(ICompositionAnimation))));
            _defaultLazy = new Lazy<ICompositionAnimation>(() =>
                (ICompositionAnimation)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimation), _inner));
            // Each entry maps an interface type to a Lazy wrapper, and no interface is wrapped
            // until that entry's Value is read. The fallback from _inner to NativeObject matters
            // for the protected constructor below, which leaves _inner unset.
            _lazyInterfaces = new Dictionary<Type, object>
            {
                { typeof(ICompositionAnimation2), new Lazy<ICompositionAnimation2>(() =>
                    (ICompositionAnimation2)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimation2), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(ICompositionAnimation3), new Lazy<ICompositionAnimation3>(() =>
                    (ICompositionAnimation3)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimation3), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(ICompositionAnimation4), new Lazy<ICompositionAnimation4>(() =>
                    (ICompositionAnimation4)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimation4), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(ICompositionAnimationBase), new Lazy<ICompositionAnimationBase>(() =>
                    (ICompositionAnimationBase)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimationBase), _inner ?? ((IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Used by derived classes: it does not assign _inner, and it wraps the default interface
        /// around the object's own NativeObject rather than a narrowed reference.
        /// </summary>
        protected CompositionAnimation(DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // NativeObject is read inside the lambda, so it is resolved on first use, after
            // construction has completed, not while the base constructor runs.
            _defaultLazy = new Lazy<ICompositionAnimation>(() =>
                (ICompositionAnimation)(object)new IInspectable(((IWinRTObject)this).NativeObject));
            // Same four entries as the other constructor. Because this constructor leaves _inner
            // unset, each entry falls back to NativeObject unless _inner has been assigned before
            // the first use.
            _lazyInterfaces = new Dictionary<Type, object>
            {
                { typeof(ICompositionAnimation2), new Lazy<ICompositionAnimation2>(() =>
                    (ICompositionAnimation2)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimation2), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(ICompositionAnimation3), new Lazy<ICompositionAnimation3>(() =>
                    (ICompositionAnimation3)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimation3), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(ICompositionAnimation4), new Lazy<ICompositionAnimation4>(() =>
                    (ICompositionAnimation4)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimation4), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(ICompositionAnimationBase), new Lazy<ICompositionAnimationBase>(() =>
                    (ICompositionAnimationBase)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimationBase), _inner ?? ((IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Forwarding applies to derived instances too, since the query goes through NativeObject
        /// whichever constructor ran.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                // The reference handed out here belongs to the caller. The temporary one in objRef
                // is released when the using block ends.
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    /// <summary>
    ///    Groups <see cref="CompositionAnimation" /> objects together.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000)]
    [SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class CompositionAnimationGroup : CompositionObject, global::System.Collections.IEnumerable, ICompositionAnimationBase, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Narrows objRef to ICompositionAnimationGroup and registers the group's other interfaces
        /// lazily.
        /// </summary>
        internal CompositionAnimationGroup(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(ICompositionAnimationGroup))));
            _defaultLazy = new Lazy<ICompositionAnimationGroup>(() =>
                (ICompositionAnimationGroup)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimationGroup), _inner));
            // Registers IEnumerable<CompositionAnimation> and ICompositionAnimationBase beside the
            // default interface. Both entries fall back to NativeObject when _inner is null.
            _lazyInterfaces = new Dictionary<Type, object>
            {
                { typeof(IEnumerable<CompositionAnimation>), new Lazy<IEnumerable<CompositionAnimation>>(() =>
                    (IEnumerable<CompositionAnimation>)(object)new SingleInterfaceOptimizedObject(typeof(IEnumerable<CompositionAnimation>), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(ICompositionAnimationBase), new Lazy<ICompositionAnimationBase>(() =>
                    (ICompositionAnimationBase)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionAnimationBase), _inner ?? ((IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Interface queries on a group follow the same rules as on the single animations:
        /// overridable interfaces and IInspectable are declined, and the rest are forwarded.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x30000)]
    [SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class CompositionBackdropBrush : CompositionBrush, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// The backdrop brush derives from CompositionBrush but is constructed the same way: the
        /// DerivedComposed marker goes to the base, and objRef is narrowed in the body.
        /// </summary>
        internal CompositionBackdropBrush(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // The cast uses the IID derived from the helper type of ICompositionBackdropBrush.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(ICompositionBackdropBrush))));
            _defaultLazy = new Lazy<ICompositionBackdropBrush>(() =>
                (ICompositionBackdropBrush)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionBackdropBrush), _inner));
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Returns Handled only after TryAs succeeds and GetRef produces a pointer. Every earlier
        /// exit leaves ppv at zero.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}

namespace Windows.UI.Composition
{
    /// <summary>
    ///    Represents the event args for the batch completed event.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x20000)]
    [SupportedOSPlatform("Windows10.0.10586.0")]
    public sealed partial class CompositionBatchCompletedEventArgs : CompositionObject, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// The event-args object is wrapped like the composition objects around it, with
        /// ICompositionBatchCompletedEventArgs as its default interface.
        /// </summary>
        internal CompositionBatchCompletedEventArgs(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(ICompositionBatchCompletedEventArgs))));
            // Building the wrapper is deferred until _defaultLazy is first read.
            _defaultLazy = new Lazy<ICompositionBatchCompletedEventArgs>(() =>
                (ICompositionBatchCompletedEventArgs)(object)new SingleInterfaceOptimizedObject(typeof(ICompositionBatchCompletedEventArgs), _inner));
            // No further interfaces are registered, so the dictionary starts empty.
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        /// <summary>
        /// The same query path as every other class in this document: decline the reserved IIDs,
        /// try the native object, and return a caller-owned pointer on success.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out ObjectReference<IUnknownVftbl> objRef) < 0)
                return CustomQueryInterfaceResult.NotHandled;
            using (objRef)
            {
                ppv = ((IObjectReference)objRef).GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
