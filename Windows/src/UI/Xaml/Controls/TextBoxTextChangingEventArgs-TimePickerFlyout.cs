/*
 * Projects Windows Runtime text and time-picker controls and their event-argument classes into
 * .NET, each class wrapping a native object reference named by its ObjectReferenceWrapper
 * attribute as _inner. Constructors either create a new native instance through a factory, wrap a
 * reference that already exists, or leave creation to a derived type, and then set up lazily built
 * interface views in _defaultLazy and _lazyInterfaces. Every class answers native interface
 * queries through the same GetInterface routine. That routine forwards a request to the wrapped
 * native object unless the interface is overridable or is IInspectable. Creating constructors must
 * hand the factory's inner pointer to ComWrappersHelper.Init before releasing it.
 */
using System;
using WinRT;

namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class TextBoxTextChangingEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Runs when native code asks this managed wrapper for an interface. NotHandled sends the
        /// request back to the runtime's default lookup. Handled means ppv carries a pointer
        /// obtained from the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed first so that each NotHandled exit below hands back a null pointer.
            ppv = global::System.IntPtr.Zero;

            // Overridable interfaces and IInspectable are not forwarded, so the runtime's own
            // handling answers for them instead of the native object. This check must come before
            // the TryAs call below.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Receives the native object's reference for iid when the query succeeds; it stays
            // unassigned for use when it fails.
            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // TryAs reports an HRESULT rather than throwing. Any negative value, for example when
            // the native object does not implement iid, ends the query with NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The using block disposes the temporary reference that TryAs acquired once ppv has
            // been filled, so that reference is not kept by this wrapper.
            using (objRef)
            {
                // GetRef adds a separate reference for the caller, so ppv stays valid after objRef
                // is disposed at the end of the block.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class TextChangedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native object. Being internal, it is called from within this assembly
        /// and not by app code. Passing DerivedComposed.Instance selects the base overload that
        /// takes that marker; TimePicker's overload of that form, shown below, creates no native
        /// instance, and this constructor supplies _inner itself.
        /// </summary>
        internal TextChangedEventArgs(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the interface whose IID is taken from ITextChangedEventArgs's
            // helper type, and the resulting reference becomes _inner. Every later view of this
            // object is built from it.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Controls.ITextChangedEventArgs).GetHelperType()));
            // The default-interface view is created on first access rather than here. Constructing
            // the wrapper therefore builds no SingleInterfaceOptimizedObject until a member needs
            // the default interface.
            _defaultLazy = new Lazy<ITextChangedEventArgs>(() => (ITextChangedEventArgs)new SingleInterfaceOptimizedObject(typeof(ITextChangedEventArgs), _inner));
            // No secondary interfaces are registered, so this table starts empty, unlike
            // TimePicker's.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }

        /// <summary>
        /// Same forwarding rule as the other event-argument wrappers, applied to the native object
        /// held by this RoutedEventArgs subclass.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // A query for IInspectable, or for an interface IsOverridableInterface accepts,
            // returns NotHandled here without touching the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // NativeObject, reached through the IWinRTObject interface, is the reference the query
            // runs against. A failed query yields a negative HRESULT and falls through to
            // NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Disposing objRef here does not affect the pointer already written to ppv, because
            // GetRef took its own reference.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class TextCommandBarFlyout : global::Windows.UI.Xaml.Controls.CommandBarFlyout, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native flyout. For a managed subclass the wrapper is passed to the factory
        /// as the outer object, so the native instance is composed with it; for a plain instance
        /// the outer is null.
        /// </summary>
        public TextCommandBarFlyout() : base(WinRT.DerivedComposed.Instance)
        {
            // With class MyFlyout : TextCommandBarFlyout, new MyFlyout() gives GetType() ==
            // MyFlyout, so isAggregation is true. new TextCommandBarFlyout() gives false.
            var isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Controls.TextCommandBarFlyout);
            // Only an aggregating subclass passes itself as the outer object. Otherwise null is
            // passed and the factory builds a standalone instance.
            var __this = isAggregation ? this : null;
            nint __baseInterface;
            nint __inner;
            // CreateInstance returns the base interface pointer and writes the inner object
            // pointer to __inner. From here on this constructor is responsible for releasing
            // __inner.
            __baseInterface = _ITextCommandBarFlyoutFactory.Instance.CreateInstance(__this, out __inner);
            try
            {
                // Init combines both pointers into _inner and uses isAggregation to decide how
                // this wrapper and the native object are tied together. It must run before the
                // lazies below, whose factories read _inner.
                ComWrappersHelper.Init(isAggregation, this, __baseInterface, __inner, out _inner);
                // Each lazy captures _inner when it first runs, not when it is created. It
                // therefore relies on Init having assigned _inner above.
                _defaultLazy = new Lazy<ITextCommandBarFlyout>(() => (ITextCommandBarFlyout)new SingleInterfaceOptimizedObject(typeof(ITextCommandBarFlyout), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
            }
            finally
            {
                // Releasing __inner in finally drops the pointer CreateInstance returned even when
                // Init or the dictionary setup throws, so that reference does not outlive the
                // constructor.
                global::System.Runtime.InteropServices.Marshal.Release(__inner);
            }
        }
        /// <summary>
        /// Protected internal lets subclasses and this assembly wrap a native flyout that already
        /// exists. No factory call is made, and nothing is released afterwards.
        /// </summary>
        protected internal TextCommandBarFlyout(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The IID comes from ITextCommandBarFlyout's helper type. _inner therefore holds that
            // interface of objRef's object, not objRef itself.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Controls.ITextCommandBarFlyout).GetHelperType()));
            _defaultLazy = new Lazy<ITextCommandBarFlyout>(() => (ITextCommandBarFlyout)new SingleInterfaceOptimizedObject(typeof(ITextCommandBarFlyout), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }

        /// <summary>
        /// Shared by plain instances and aggregating subclasses. For a subclass,
        /// IsOverridableInterface is the step that keeps overridable interfaces answered by the
        /// managed side.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // This filter runs before any native query, so overridable interfaces never reach
            // NativeObject.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // A negative HRESULT covers any interface this flyout's native object does not
            // implement.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // The caller becomes owner of the reference returned in ppv.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class TextCompositionChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Applies the shared query rule to a composition-changed argument object. Interfaces the
        /// native object supports are passed through, and the rest are reported as NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // Returning NotHandled for IInspectable leaves that interface to the runtime's default
            // handling rather than to the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // TryAs returns a status code instead of throwing, so an unsupported iid costs one
            // native query and no exception.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // objRef only lives inside this block, while the pointer handed out in ppv carries
                // its own reference.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class TextCompositionEndedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same lookup for composition-ended arguments: filter first, then a native query, and a
        /// pointer is written only on success.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // When TryAs fails, objRef is left unused and ppv keeps the zero assigned at the top.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // GetRef is called before objRef is disposed. Reversing that order would read from
                // a reference that has already been released.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class TextCompositionStartedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Composition-started arguments follow the same forwarding rule as the other composition
        /// event wrappers.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // Either condition alone is enough to skip forwarding.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // The query runs against this wrapper's NativeObject, not against _inner directly.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // The reference handed to ppv is independent of objRef, so the using block can
                // release objRef safely.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed unsafe partial class TextControlCopyingToClipboardEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Copy-to-clipboard arguments forward supported interfaces to their native object in the
        /// same way.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // Only a negative result counts as failure; zero and positive HRESULTs go on to fill
            // ppv.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed unsafe partial class TextControlCuttingToClipboardEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Cut-to-clipboard arguments share the copying variant's query path without change.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // An unsupported iid ends here, with ppv still zero and NotHandled returned.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class TextControlPasteEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Paste arguments use the same filter-then-forward sequence as the clipboard wrappers
        /// above.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // NativeObject is reached through the explicit IWinRTObject interface, because that
            // member is implemented explicitly.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // After this line the caller holds a reference that it must release itself.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class TimePickedEventArgs : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native time-picked argument object. Unlike the other event-argument
        /// wrappers, this class derives from DependencyObject, and that base is reached through the
        /// DerivedComposed marker overload.
        /// </summary>
        internal TimePickedEventArgs(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The IID is resolved from ITimePickedEventArgs's helper type, so _inner is that
            // interface of the object behind objRef.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Controls.ITimePickedEventArgs).GetHelperType()));
            // Built on first use over _inner. Before that access no SingleInterfaceOptimizedObject
            // exists for this instance.
            _defaultLazy = new Lazy<ITimePickedEventArgs>(() => (ITimePickedEventArgs)new SingleInterfaceOptimizedObject(typeof(ITimePickedEventArgs), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }

        /// <summary>
        /// Forwards supported interfaces of the time-picked arguments to the native object;
        /// excluded or unsupported ones go back to the runtime as NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // A failed query leaves the runtime to report the interface as unavailable.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Header")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class TimePicker : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a native time picker in the same create, Init, then release sequence as
        /// TextCommandBarFlyout. It also registers lazy views for ITimePicker2 and ITimePicker3.
        /// </summary>
        public TimePicker() : base(WinRT.DerivedComposed.Instance)
        {
            // True only when a type derived from TimePicker is being constructed, because
            // GetType() returns the most derived runtime type.
            var isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Controls.TimePicker);
            var __this = isAggregation ? this : null;
            nint __baseInterface;
            nint __inner;
            // The factory receives this only when aggregating. __inner must be released on every
            // path after this call, and the finally below does that.
            __baseInterface = _ITimePickerFactory.Instance.CreateInstance(__this, out __inner);
            try
            {
                // _inner must be assigned here before any lazy entry is read, because each entry
                // looks at _inner first.
                ComWrappersHelper.Init(isAggregation, this, __baseInterface, __inner, out _inner);
                _defaultLazy = new Lazy<ITimePicker>(() => (ITimePicker)new SingleInterfaceOptimizedObject(typeof(ITimePicker), _inner));
                // Each entry maps a secondary interface type to a Lazy that wraps the native
                // object as that interface on first request. The ?? falls back to NativeObject
                // when _inner is null, which is the case in the DerivedComposed constructor below,
                // since it never assigns _inner.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
                {
                    [typeof(global::Windows.UI.Xaml.Controls.ITimePicker2)] = new Lazy<ITimePicker2>(() => (ITimePicker2)new SingleInterfaceOptimizedObject(typeof(ITimePicker2), _inner ?? ((IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Controls.ITimePicker3)] = new Lazy<ITimePicker3>(() => (ITimePicker3)new SingleInterfaceOptimizedObject(typeof(ITimePicker3), _inner ?? ((IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // Runs whether or not Init succeeded, so the inner pointer returned by
                // CreateInstance is always released once.
                global::System.Runtime.InteropServices.Marshal.Release(__inner);
            }
        }
        /// <summary>
        /// Wraps an existing native time picker without calling the factory. It is protected
        /// internal so derived types and this assembly can use it.
        /// </summary>
        protected internal TimePicker(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The IID is resolved from ITimePicker's helper type, so _inner points at the default
            // interface of objRef's object.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Controls.ITimePicker).GetHelperType()));
            _defaultLazy = new Lazy<ITimePicker>(() => (ITimePicker)new SingleInterfaceOptimizedObject(typeof(ITimePicker), _inner));
            // The same two secondary interfaces are registered here. Because _inner was just
            // assigned, the ?? fallback is not taken on this path.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Controls.ITimePicker2)] = new Lazy<ITimePicker2>(() => (ITimePicker2)new SingleInterfaceOptimizedObject(typeof(ITimePicker2), _inner ?? ((IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.ITimePicker3)] = new Lazy<ITimePicker3>(() => (ITimePicker3)new SingleInterfaceOptimizedObject(typeof(ITimePicker3), _inner ?? ((IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// Used when a derived type's construction passes the DerivedComposed marker down the
        /// chain. No native instance is created and _inner is never assigned, which is why every
        /// lazy below must cope with a null _inner.
        /// </summary>
        protected TimePicker(WinRT.DerivedComposed _) : base(_)
        {
            // With no _inner available, the default view casts an IInspectable built over
            // NativeObject instead of a SingleInterfaceOptimizedObject over _inner.
            _defaultLazy = new Lazy<ITimePicker>(() => (ITimePicker)new WinRT.IInspectable(((IWinRTObject)this).NativeObject));
            // Here each entry's _inner ?? NativeObject falls through to NativeObject, because this
            // constructor leaves _inner unset.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Controls.ITimePicker2)] = new Lazy<ITimePicker2>(() => (ITimePicker2)new SingleInterfaceOptimizedObject(typeof(ITimePicker2), _inner ?? ((IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Controls.ITimePicker3)] = new Lazy<ITimePicker3>(() => (ITimePicker3)new SingleInterfaceOptimizedObject(typeof(ITimePicker3), _inner ?? ((IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// Applies the shared query rule to a composable control. For subclasses,
        /// IsOverridableInterface is what keeps overridable interfaces on the managed side.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // For an aggregated picker, NativeObject is the object set up in the creating
            // constructor. Queries for ITimePicker2 or ITimePicker3 succeed only if that object
            // implements them.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // The pointer written here is independent of objRef's lifetime.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class TimePickerFlyout : global::Windows.UI.Xaml.Controls.Primitives.PickerFlyoutBase, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native time-picker flyout. This sealed class offers no public
        /// constructor here, and it reaches PickerFlyoutBase through the marker overload.
        /// </summary>
        internal TimePickerFlyout(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The IID comes from ITimePickerFlyout's helper type, and the resulting reference
            // becomes the single native handle for this wrapper.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Controls.ITimePickerFlyout).GetHelperType()));
            _defaultLazy = new Lazy<ITimePickerFlyout>(() => (ITimePickerFlyout)new SingleInterfaceOptimizedObject(typeof(ITimePickerFlyout), _inner));
            // No secondary interfaces are registered, so lookups in this table find nothing for
            // this flyout.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }

        /// <summary>
        /// The flyout answers native interface queries by the same filter-then-forward rule as
        /// every other class in this namespace block.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // An interface the flyout's native object lacks gives a negative HRESULT and ends in
            // NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // The caller owns this reference, and the using block releases only the temporary
                // one held by objRef.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
