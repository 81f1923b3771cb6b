/*
 * Projects a set of Windows Runtime XAML classes into .NET, each one a wrapper around a native
 * object reference. In the constructors shown, _inner is set in one of two ways: a supplied
 * reference is queried for the class's default interface, or, in ItemsControl's public
 * constructor, a new native instance is activated through a factory. The default interface and any
 * secondary interfaces are then built lazily from that reference on first use. Every class answers
 * COM QueryInterface requests through an identical GetInterface routine. That routine hands
 * IInspectable and overridable IIDs back to the runtime and forwards every other IID to the native
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'yyy'
#pragma warning disable 0108 // Xxx hides inherited member Yyy. Use the new keyword if hiding was intended.

namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [SupportedOSPlatform("Windows10.0.14393.0")]
    public partial class InkToolbarToolButton :
        global::Windows.UI.Xaml.Controls.RadioButton,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="InkToolbarToolButton"/> projected type.
        /// </summary>
        protected internal InkToolbarToolButton(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries the supplied reference for the IID that GuidGenerator derives from the
            // default interface's helper type, and keeps the result in _inner. The
            // default-interface wrapper below reads this field, so a reference that cannot supply
            // the interface fails here rather than later.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IInkToolbarToolButton).GetHelperType()));
            // Nothing is wrapped yet. The Lazy defers building the single-interface wrapper until
            // the default interface is first requested, and the lambda reads the _inner field at
            // that moment through this, not a value captured now.
            _defaultLazy = new(() => (IInkToolbarToolButton)(object)new SingleInterfaceOptimizedObject(typeof(IInkToolbarToolButton), _inner));
            // The secondary-interface map is created empty, so for this type no extra interface
            // wrapper is registered by this constructor.
            _lazyInterfaces = new();
        }
        /// <summary>
        /// The runtime calls this when native code queries the managed object for an interface.
        /// Handled means ppv carries the answer; NotHandled lets the runtime continue with its own
        /// lookup.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared before any check, so it is assigned on every path and each NotHandled
            // return leaves it at zero.
            ppv = global::System.IntPtr.Zero;
            // Requests for IInspectable, or for any IID that IsOverridableInterface accepts, are
            // returned to the runtime unanswered, so these never reach the native object through
            // this method.
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the wrapped native object. The result counts as success
            // only when it is non-negative, so any negative code falls through to NotHandled with
            // ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // The temporary reference produced by TryAs is disposed when this block exits,
                // including on the early return just below.
                using (objRef)
                {
                    // GetRef is called inside the using block, before objRef is disposed, so the
                    // pointer placed in ppv is taken while the temporary reference still exists.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached only when the native object rejected the IID; the runtime then falls back to
            // its default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed partial class IsTextTrimmedChangedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The same routing as InkToolbarToolButton's GetInterface. IInspectable and overridable
        /// IIDs go back to the runtime, and every other IID is asked of the native event-args
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // For example, a query for IInspectable returns NotHandled here without touching
            // NativeObject, even though the native object would support it.
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative result from TryAs, such as for an interface the native object lacks,
            // skips the block and ends in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ItemClickEventArgs :
        global::Windows.UI.Xaml.RoutedEventArgs,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ItemClickEventArgs"/> projected type.
        /// </summary>
        internal ItemClickEventArgs(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // ItemClickEventArgs derives from RoutedEventArgs, but its own _inner is set here from
            // the supplied reference, narrowed to the IItemClickEventArgs IID.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IItemClickEventArgs).GetHelperType()));
            // The default-interface wrapper over _inner is built only on its first request.
            _defaultLazy = new(() => (IItemClickEventArgs)(object)new SingleInterfaceOptimizedObject(typeof(IItemClickEventArgs), _inner));
            // No secondary interfaces are registered for this class, so the map starts empty.
            _lazyInterfaces = new();
        }
        /// <summary>
        /// This uses the same QueryInterface routing as the classes above.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // ppv stays zero unless this query succeeds; the using block below then disposes the
            // temporary reference after GetRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ItemCollection :
        global::Windows.Foundation.Collections.IObservableVector<object>,
        global::System.Collections.Generic.IList<object>,
        global::System.Collections.Generic.ICollection<object>,
        global::System.Collections.Generic.IEnumerable<object>,
        global::System.Collections.IEnumerable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// ItemCollection implements IList&lt;object&gt; and IObservableVector&lt;object&gt; on the
        /// managed side, yet this routine still sends every IID except IInspectable and the
        /// overridable ones straight to the native collection.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A successful query returns Handled with the pointer from GetRef. A failed one keeps
            // the zero set above.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ItemContainerGenerator :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The same routing as the other classes. This type shows no constructor, so the reference
        /// behind NativeObject is whatever the rest of the class establishes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // This forwards the IID to the native generator; only a non-negative result produces
            // Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Items")]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ItemsControl :
        global::Windows.UI.Xaml.Controls.Control,
        global::Windows.UI.Xaml.Controls.IItemsControlOverrides,
        global::Windows.UI.Xaml.Controls.IItemContainerMapping,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        // Constructor required to be instantiable from XAML.
        /// <summary>
        /// Creates a new instance of the <see cref="ItemsControl"/> projected type.
        /// </summary>
        public ItemsControl() : base(WinRT.DerivedComposed.Instance)
        {
            // Detects a subclass by comparing the runtime type with ItemsControl itself. Only a
            // subclass is passed to the factory as the outer object.
            var derived = GetType() != typeof(global::Windows.UI.Xaml.Controls.ItemsControl);
            // Example: new ItemsControl() gives derived false and derivedInstance null.
            // Constructing a class MyList that extends ItemsControl gives true and passes the
            // MyList instance.
            var derivedInstance = derived ? (object)this : null;
            // The factory creates the native object and also returns a raw pointer through
            // innerPtr. The finally block below releases that pointer.
            var nativeObj = global::Windows.UI.Xaml.Controls.ItemsControl._IItemsControlFactory.Instance.CreateInstance(derivedInstance, out var innerPtr);
            // The try/finally guarantees innerPtr is released even when Init or the lazy setup
            // throws.
            try
            {
                // Init receives the derived flag, this wrapper, the native object and innerPtr,
                // and assigns _inner through its out parameter. The default-interface lambda and
                // the map's lambdas read _inner when they are first evaluated.
                global::WinRT.ComWrappersHelper.Init(derived, this, nativeObj, innerPtr, out _inner);
                // Wraps _inner as IItemsControl on first access only.
                _defaultLazy = new(() => (IItemsControl)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControl), _inner));
                // Registers four secondary interfaces, each wrapper built only when first
                // requested. Each lambda falls back to NativeObject when _inner is null, so it
                // always has a reference to wrap.
                _lazyInterfaces = new() { { typeof(IItemsControl2), new Lazy<IItemsControl2>(() => (IItemsControl2)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControl2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemsControl3), new Lazy<IItemsControl3>(() => (IItemsControl3)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControl3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemsControlOverrides), new Lazy<IItemsControlOverrides>(() => (IItemsControlOverrides)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControlOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemContainerMapping), new Lazy<IItemContainerMapping>(() => (IItemContainerMapping)(object)new SingleInterfaceOptimizedObject(typeof(IItemContainerMapping), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // Releases the raw pointer from CreateInstance on every path, whether the try
                // block completed or threw.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }
        /// <summary>
        /// Creates a new instance of the <see cref="ItemsControl"/> projected type.
        /// </summary>
        protected internal ItemsControl(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Wraps an existing native reference instead of activating a new object, querying it
            // for ItemsControl's default-interface IID.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IItemsControl).GetHelperType()));
            // The default-interface wrapper is deferred, as in the public constructor.
            _defaultLazy = new(() => (IItemsControl)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControl), _inner));
            // Uses the same four-entry map as the public constructor, so an ItemsControl built
            // from an existing reference exposes the same secondary interfaces.
            _lazyInterfaces = new() { { typeof(IItemsControl2), new Lazy<IItemsControl2>(() => (IItemsControl2)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControl2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemsControl3), new Lazy<IItemsControl3>(() => (IItemsControl3)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControl3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemsControlOverrides), new Lazy<IItemsControlOverrides>(() => (IItemsControlOverrides)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControlOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemContainerMapping), new Lazy<IItemContainerMapping>(() => (IItemContainerMapping)(object)new SingleInterfaceOptimizedObject(typeof(IItemContainerMapping), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        /// <summary>
        /// Creates a new instance of the <see cref="ItemsControl"/> projected type.
        /// </summary>
        protected ItemsControl(WinRT.DerivedComposed _) : base(_)
        {
            // Reached with the DerivedComposed token that the other constructors pass to their
            // bases. This constructor never assigns _inner, so the default interface is wrapped as
            // an IInspectable over NativeObject instead of over _inner.
            _defaultLazy = new(() => (IItemsControl)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            // This is the same map as in the other two constructors. With _inner unset by this
            // path, the ?? NativeObject fallback in each lambda supplies the reference.
            _lazyInterfaces = new() { { typeof(IItemsControl2), new Lazy<IItemsControl2>(() => (IItemsControl2)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControl2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemsControl3), new Lazy<IItemsControl3>(() => (IItemsControl3)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControl3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemsControlOverrides), new Lazy<IItemsControlOverrides>(() => (IItemsControlOverrides)(object)new SingleInterfaceOptimizedObject(typeof(IItemsControlOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(IItemContainerMapping), new Lazy<IItemContainerMapping>(() => (IItemContainerMapping)(object)new SingleInterfaceOptimizedObject(typeof(IItemContainerMapping), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        /// <summary>
        /// The same routing as the other classes. Because ItemsControl itself implements
        /// IItemsControlOverrides and IItemContainerMapping, whether those IIDs reach the native
        /// object depends on IsOverridableInterface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // For any IID not filtered above, the native object is asked directly, and its answer
            // decides Handled or NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ItemsPanelTemplate :
        global::Windows.UI.Xaml.FrameworkTemplate,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ItemsPanelTemplate"/> projected type.
        /// </summary>
        internal ItemsPanelTemplate(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the supplied reference to the IItemsPanelTemplate IID; the base
            // FrameworkTemplate receives only the DerivedComposed token.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IItemsPanelTemplate).GetHelperType()));
            // The wrapper for the default interface is built only when the default interface is
            // first requested.
            _defaultLazy = new(() => (IItemsPanelTemplate)(object)new SingleInterfaceOptimizedObject(typeof(IItemsPanelTemplate), _inner));
            // No secondary interfaces are registered for this class here.
            _lazyInterfaces = new();
        }
        /// <summary>
        /// Identical interface routing to the classes above.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result means the native template supports the IID, and GetRef
            // supplies ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ItemsPickedEventArgs :
        global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ItemsPickedEventArgs"/> projected type.
        /// </summary>
        internal ItemsPickedEventArgs(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Although this type derives from DependencyObject, its _inner is the supplied
            // reference narrowed to the IItemsPickedEventArgs IID.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IItemsPickedEventArgs).GetHelperType()));
            // The default-interface wrapper over _inner is created on first use.
            _defaultLazy = new(() => (IItemsPickedEventArgs)(object)new SingleInterfaceOptimizedObject(typeof(IItemsPickedEventArgs), _inner));
            // The secondary-interface map starts empty.
            _lazyInterfaces = new();
        }
        /// <summary>
        /// Identical interface routing to the classes above.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Only IIDs that pass both filters above are queried here; a failure leaves ppv at
            // zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ItemsPresenter :
        global::Windows.UI.Xaml.FrameworkElement,
        global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ItemsPresenter"/> projected type.
        /// </summary>
        internal ItemsPresenter(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the supplied reference to the IItemsPresenter IID before any interface
            // wrapper is built.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IItemsPresenter).GetHelperType()));
            // The default-interface wrapper is deferred until first requested.
            _defaultLazy = new(() => (IItemsPresenter)(object)new SingleInterfaceOptimizedObject(typeof(IItemsPresenter), _inner));
            // Registers two lazy wrappers: IItemsPresenter2, and IScrollSnapPointsInfo, which this
            // class lists among its interfaces. Both fall back to NativeObject when _inner is
            // null.
            _lazyInterfaces = new() { { typeof(IItemsPresenter2), new Lazy<IItemsPresenter2>(() => (IItemsPresenter2)(object)new SingleInterfaceOptimizedObject(typeof(IItemsPresenter2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), new Lazy<global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo>(() => (global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo)(object)new SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IScrollSnapPointsInfo), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        /// <summary>
        /// Identical interface routing to the classes above.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IIDs not excluded above, including a scroll-snap interface query from native code,
            // are answered by the native presenter when it supports them.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ItemsStackPanel :
        global::Windows.UI.Xaml.Controls.Panel,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ItemsStackPanel"/> projected type.
        /// </summary>
        internal ItemsStackPanel(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the supplied reference to the IItemsStackPanel IID; the Panel base receives
            // only the DerivedComposed token.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IItemsStackPanel).GetHelperType()));
            // The default-interface wrapper is built only on first access.
            _defaultLazy = new(() => (IItemsStackPanel)(object)new SingleInterfaceOptimizedObject(typeof(IItemsStackPanel), _inner));
            // A single secondary interface, IItemsStackPanel2, is registered here, and its wrapper
            // is built only when first requested.
            _lazyInterfaces = new() { { typeof(IItemsStackPanel2), new Lazy<IItemsStackPanel2>(() => (IItemsStackPanel2)(object)new SingleInterfaceOptimizedObject(typeof(IItemsStackPanel2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        /// <summary>
        /// This is the same routing as every other class here: IInspectable and overridable IIDs
        /// return NotHandled, and the rest are asked of the native panel.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result yields Handled with the pointer from GetRef; anything else
            // ends in NotHandled with ppv left at zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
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
