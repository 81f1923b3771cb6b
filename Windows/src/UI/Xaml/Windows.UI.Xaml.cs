/*
 * Wraps a set of Windows.UI.Xaml runtime classes as managed objects, each of which answers COM
 * interface queries for the runtime. Each GetInterface follows the same order: it clears ppv,
 * declines overridable interfaces and IInspectable, asks its native object for the IID, and on
 * success returns a new reference. ResourceDictionary and Setter also show how a wrapper is set
 * up: _inner holds the reference used for interface calls, _defaultLazy builds the default
 * interface wrapper on first use, and _lazyInterfaces maps further interface types to lazily built
 * wrappers. The ResourceDictionary public constructor creates the native object through a factory,
 * while the objRef constructors wrap an existing one. This using directive lets the lambdas name
 * IDictionary and KeyValuePair without qualification.
 */
using System.Collections.Generic;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class FrameworkViewSource : global::Windows.ApplicationModel.Core.IFrameworkViewSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Answers COM interface queries for the runtime by forwarding them to the native object,
        /// so native code sees the same interfaces the native object exposes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv must be zero on every path that does not return Handled, because callers may
            // read it regardless of the result.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the default runtime handling;
            // forwarding them would bypass managed overrides and identity.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // ppv is still zero on this path, so nothing is handed out and no reference count
                // changes for the declined IID.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns a non-negative HRESULT on success; a failed query falls through to
            // NotHandled with ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                // The temporary reference is disposed on leaving the block, while GetRef adds its
                // own reference that the caller owns and must release.
                using (objRef)
                {
                    // The pointer handed out carries a new reference, so disposing objRef right
                    // after does not invalidate it.
                    ppv = objRef.GetRef();
                    // The return value is fixed before the using block disposes objRef on the way
                    // out, so the caller gets Handled together with the pointer from GetRef, never
                    // a released one.
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached only when the native object refuses the interface; the runtime then tries
            // its own default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class GridLengthHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Declared as an explicit interface implementation, so it can only be reached through an
        /// ICustomQueryInterface reference, which is how the runtime calls it. GridLengthHelper's
        /// own code cannot call GetInterface by name.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // C# requires an out parameter to be assigned before any return. Setting it first
            // means the two NotHandled returns below need no assignment of their own.
            ppv = global::System.IntPtr.Zero;
            // This check runs before the native object is touched, so for these IIDs there is no
            // TryAs call and no temporary reference.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Leaves the answer for these IIDs to the runtime's default lookup, with ppv at
                // zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A result of zero or above counts as success, so positive success codes pass too. Any
            // negative result skips the block and ends at the final NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                // objRef is scoped to this block, so it cannot outlive the query that produced it.
                using (objRef)
                {
                    // On this path ppv holds the only pointer that survives the method. The caller
                    // must release it once, or the native object stays alive.
                    ppv = objRef.GetRef();
                    // Handled tells the runtime to use ppv as is and skip its own lookup for this
                    // IID.
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The using block was never entered on this path, so there is nothing to dispose and
            // ppv keeps its zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class MediaFailedRoutedEventArgs : global::Windows.UI.Xaml.ExceptionRoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// MediaFailedRoutedEventArgs names ICustomQueryInterface in its own base list. By C#
        /// interface re-implementation, this method, not any version on ExceptionRoutedEventArgs,
        /// answers queries for instances of this class.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zero is what the runtime is left with whenever this method declines.
            ppv = global::System.IntPtr.Zero;
            // Both tests compare whole GUIDs by value. typeof(IInspectable).GUID reads the GUID
            // declared for that projected type, and a match on either side returns before any
            // native call.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // No reference is created on this path, so there is nothing for the caller to
                // release.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The query goes to NativeObject on every call and the result is not cached, so each
            // request for the same IID asks the native object again.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                // Disposal here runs whether the method leaves through the return inside or
                // through an exception from GetRef.
                using (objRef)
                {
                    // The pointer written here carries its own reference, separate from the one
                    // objRef gives up at the end of the block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The runtime sees NotHandled and goes on with its default lookup for the IID.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class PointHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The only code this document shows for PointHelper is this query forwarding. It has the
        /// same body as GridLengthHelper and RectHelper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Assigning the out parameter first satisfies C#'s definite-assignment rule for both
            // early and late returns.
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface is tested first. The || stops evaluation there, so the GUID
            // comparison runs only for IIDs it does not claim.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The cast reaches the NativeObject member through IWinRTObject, and the query result
            // decides which of the two remaining returns is taken.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                // Ties the temporary reference's lifetime to the block, so it is released even
                // when the block is left through the return statement.
                using (objRef)
                {
                    // GetRef gives the caller its own reference. objRef's reference belongs to
                    // this method and ends with the using block; the two are counted separately.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Falls through here only when TryAs reported failure.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public partial class PropertyMetadata : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// PropertyMetadata is not sealed, so the query may arrive on a subclass instance. This
        /// method still answers unless the subclass lists ICustomQueryInterface again and supplies
        /// its own.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Setting ppv before any test means no exit from the method can leave it holding an
            // old value.
            ppv = global::System.IntPtr.Zero;
            // A subclass instance goes through the same check, so its overridable interfaces are
            // declined here as well.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // iid is passed on unchanged. Although it comes in by ref, nothing in this method
            // writes to it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                // Once the return below has produced its value, the reference held by objRef is
                // given up here.
                using (objRef)
                {
                    // After this assignment the caller owns one reference through ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // With ppv at zero, the runtime falls back to its own handling for the IID.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class PropertyPath : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// PropertyPath derives from DependencyObject and lists ICustomQueryInterface again. This
        /// explicit implementation therefore replaces whatever the base provides, for instances of
        /// PropertyPath.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Zero is the agreed "nothing returned" value for every declining path below.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // Declining here keeps the native object out of IInspectable queries, whatever
                // else it could answer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Only a non-negative result opens the block. For example, a zero result enters it,
            // while any negative code goes straight to the last return.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                // The block bounds objRef's life to this query.
                using (objRef)
                {
                    // If GetRef throws, ppv keeps the zero assigned at the top, and the using
                    // block still disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached only after TryAs reports failure, with nothing to release.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class RectHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Each class carries its own copy of this body, so a change to the forwarding rule means
        /// editing every copy in this file.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Both NotHandled exits depend on this zero, since neither assigns ppv itself.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // An early decline that costs no native call.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // For example, a query for an IID the native object implements gets a success code,
            // enters the block and returns Handled with a fresh pointer. A query for one it lacks
            // gets a negative code and drops to the last return.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller, not this method, is responsible for releasing the reference
                    // placed in ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The runtime receives NotHandled with ppv at zero and tries its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public partial class ResourceDictionary : global::Windows.UI.Xaml.DependencyObject, global::System.Collections.Generic.IDictionary<object, object>, global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<object, object>>, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<object, object>>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native dictionary rather than wrapping one. The base constructor is given
        /// DerivedComposed.Instance instead of an object reference, and this body then creates the
        /// native object and attaches it.
        /// </summary>
        public ResourceDictionary() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Only a subclass passes itself as the outer object, so the native instance can call
            // back into managed overrides; the exact type passes null and gets a plain, uncomposed
            // instance.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.ResourceDictionary) ? this : null;
            // The factory hands back two references: the outer-facing object and a separate inner
            // instance, which the finally block always releases.
            var composed = _IResourceDictionaryFactory.Instance.CreateInstance(__this, out var __innerInstance);
            // The try opens only after CreateInstance returns, so an exception from CreateInstance
            // leaves no inner reference for this constructor to release.
            try
            {
                // Init decides whether the wrapper is composed (a subclass) or standalone, and
                // stores the reference later used for interface calls in this._inner.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.ResourceDictionary), this, composed, __innerInstance, out this._inner);
                // The default interface is built on first use only, so an object that is never
                // called through IResourceDictionary never creates that wrapper.
                _defaultLazy = new global::System.Lazy<IResourceDictionary>(() => (IResourceDictionary)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IResourceDictionary), this._inner));
                // Maps each generic collection interface to a lazily built wrapper; the dictionary
                // and enumerable views are created only when first cast to, and fall back to
                // NativeObject if _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    { typeof(global::System.Collections.Generic.IDictionary<object, object>), new global::System.Lazy<IDictionary<object, object>>(() => (IDictionary<object, object>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDictionary<object, object>), this._inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                    { typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<object, object>>), new global::System.Lazy<IEnumerable<KeyValuePair<object, object>>>(() => (IEnumerable<KeyValuePair<object, object>>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IEnumerable<KeyValuePair<object, object>>), this._inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                };
            }
            finally
            {
                // Released even if Init or the lazy setup throws, so the reference counted on the
                // inner instance from CreateInstance never leaks; after Init the wrapper holds
                // whatever references it needs.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInstance);
            }
        }

        /// <summary>
        /// Wraps an existing native object instead of creating one; the reference is narrowed to
        /// IResourceDictionary up front, so a native object that lacks that interface fails here
        /// rather than on first use.
        /// </summary>
        protected internal ResourceDictionary(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID comes from the helper type of IResourceDictionary, so it follows the
            // projected interface definition rather than a hard-coded GUID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IResourceDictionary))));
            // The lambda reads _inner when the Lazy first runs, after _inner was set on the line
            // above. Unlike the _lazyInterfaces entries, it has no NativeObject fallback.
            _defaultLazy = new global::System.Lazy<IResourceDictionary>(() => (IResourceDictionary)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IResourceDictionary), _inner));
            // Holds the same two entries as the public constructor. A Lazy created with only a
            // factory uses its default thread-safe mode, so concurrent first casts still build one
            // wrapper per entry.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::System.Collections.Generic.IDictionary<object, object>), new global::System.Lazy<IDictionary<object, object>>(() => (IDictionary<object, object>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDictionary<object, object>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<object, object>>), new global::System.Lazy<IEnumerable<KeyValuePair<object, object>>>(() => (IEnumerable<KeyValuePair<object, object>>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IEnumerable<KeyValuePair<object, object>>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        /// <summary>
        /// Same forwarding rule as the other wrappers: overridable interfaces and IInspectable stay
        /// with the runtime, everything else goes to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Runs after construction, once _inner and the lazy wrappers are set. It clears ppv
            // before anything that could return.
            ppv = global::System.IntPtr.Zero;
            // Declined IIDs never reach the native dictionary.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Queries for the IDictionary or IEnumerable IIDs also go to the native object here.
            // The lazy wrappers in _lazyInterfaces are not consulted, and the query reads
            // NativeObject rather than _inner.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv now carries a reference owned by the caller, independent of objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached only when the native dictionary refuses the IID.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class RoutedEvent : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// RoutedEvent is sealed, so no subclass can list the interface again. This body is the
        /// GetInterface used for every RoutedEvent instance.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // The out parameter gets its "nothing" value before any branch.
            ppv = global::System.IntPtr.Zero;
            // A match here returns without any native call or reference.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The query's HRESULT alone chooses between Handled and the final NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer handed out stays valid after objRef is disposed, because GetRef
                    // added a reference for the caller.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Failure path: ppv is zero and no reference was created.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public partial class RoutedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// RoutedEventArgs is not sealed. SizeChangedEventArgs in this file derives from it but
        /// carries its own copy of this method, so this copy serves RoutedEventArgs instances and
        /// any subclass that does not list the interface again.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Gives every return path a defined ppv.
            ppv = global::System.IntPtr.Zero;
            // Queries on a subclass instance that reach this copy go through the same decline
            // check.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A negative result leaves objRef unused and skips to the end.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller gets a counted reference and must release it.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The runtime continues with its default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
    public partial class ScalarTransition : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// ScalarTransition has a different platform attribute and contract version from the other
        /// classes here, but its query forwarding is the same. It is not sealed, so subclass
        /// instances also reach this copy unless they list the interface again.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Both declining returns rely on this assignment.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Each call asks the native object afresh, with no result remembered between calls.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The new reference in ppv belongs to the caller once Handled is returned.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // ppv remains zero, and the runtime handles the IID itself.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class Setter : global::Windows.UI.Xaml.SetterBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native setter; no factory call happens here, so nothing needs
        /// releasing on failure.
        /// </summary>
        internal Setter(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows the incoming reference to ISetter; a native object without that interface
            // makes construction fail.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.ISetter))));
            // Built on first use of the default interface. _inner is assigned just above, so the
            // lambda sees the narrowed ISetter reference and needs no fallback.
            _defaultLazy = new global::System.Lazy<ISetter>(() => (ISetter)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ISetter), _inner));
            // ISetter2 is reached only through this lazy entry, built on first cast, falling back
            // to NativeObject when _inner is null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.ISetter2), new global::System.Lazy<ISetter2>(() => (ISetter2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ISetter2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        /// <summary>
        /// Same forwarding rule as the other wrappers: overridable interfaces and IInspectable stay
        /// with the runtime, everything else goes to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Query forwarding for Setter does not use the ISetter2 entry in _lazyInterfaces. An
            // ISetter2 IID is answered by the native object through TryAs like any other. The body
            // starts by clearing ppv.
            ppv = global::System.IntPtr.Zero;
            // Because Setter lists ICustomQueryInterface again, this check rather than the one on
            // SetterBase decides what is declined for Setter instances.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success is any non-negative result. Anything else skips to the final decline.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Produces the caller's own reference before objRef is disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Only failed queries reach this line.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public partial class SetterBase : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// SetterBase is the base of Setter in this file. Since Setter lists ICustomQueryInterface
        /// again, this copy handles only SetterBase instances and subclasses that do not.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // The zero here is what any declining path hands back.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The native object decides, by the sign of the result, whether this wrapper hands out
            // a pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv receives a reference the caller must release.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Declines with ppv at zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class SetterBaseCollection : global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// SetterBaseCollection implements the non-generic IEnumerable, yet queries for any
        /// collection IID made through COM are answered by the native object below, not by that
        /// managed implementation.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so every exit has a defined pointer.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Collection IIDs get no special handling. They succeed or fail here like any other
            // IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference written to ppv outlives objRef, which is disposed as the block
                    // ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The runtime's default lookup takes over for the refused IID.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class SizeChangedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Listing ICustomQueryInterface again makes this the implementation used for
        /// SizeChangedEventArgs instances instead of the one on RoutedEventArgs, though both bodies
        /// behave the same.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Ensures both NotHandled returns hand back zero.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Sends everything not declined above to the native event args object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // On success the caller owns exactly one new reference through ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached only after a failed query, with ppv still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
