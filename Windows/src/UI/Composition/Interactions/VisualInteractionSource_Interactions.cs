/*
 * Presents a native visual interaction source as a CompositionObject subclass and sends COM
 * interface queries to the native object. One constructor wraps an existing object reference, and
 * the other serves derived classes and does not set _inner. Both register the same lazily built
 * wrappers for IVisualInteractionSource2, IVisualInteractionSource3 and
 * ICompositionInteractionSource. Each wrapper is created on first access, from _inner when it is
 * set and from IWinRTObject.NativeObject otherwise.
 */
namespace Windows.UI.Composition.Interactions
{
    /// <summary>
    /// A projected runtime class for <see cref="IVisualInteractionSource"/>
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public partial class VisualInteractionSource : global::Windows.UI.Composition.CompositionObject, global::Windows.UI.Composition.Interactions.ICompositionInteractionSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing reference. The base receives DerivedComposed.Instance, and _inner is
        /// assigned here from objRef narrowed to IVisualInteractionSource.
        /// </summary>
        internal protected VisualInteractionSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.Interactions.IVisualInteractionSource))));
            // Built on first use over the _inner assigned on the line above.
            _defaultLazy = new global::System.Lazy<Interactions.IVisualInteractionSource>(() => { return (IVisualInteractionSource)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Interactions.IVisualInteractionSource), _inner); });
            // Each entry falls back to NativeObject when _inner is null, so the same factories
            // work for both constructors. No factory runs until its interface is first requested.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::Windows.UI.Composition.Interactions.IVisualInteractionSource2), new global::System.Lazy<Interactions.IVisualInteractionSource2>(() => { return (IVisualInteractionSource2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Interactions.IVisualInteractionSource2), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)); }) },
                { typeof(global::Windows.UI.Composition.Interactions.IVisualInteractionSource3), new global::System.Lazy<Interactions.IVisualInteractionSource3>(() => { return (IVisualInteractionSource3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Interactions.IVisualInteractionSource3), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)); }) },
                { typeof(global::Windows.UI.Composition.Interactions.ICompositionInteractionSource), new global::System.Lazy<Interactions.ICompositionInteractionSource>(() => { return (ICompositionInteractionSource)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Interactions.ICompositionInteractionSource), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)); }) },
            };
        }

        /// <summary>
        /// Used by derived classes. This constructor does not assign _inner, so the native object
        /// is reached through IWinRTObject.NativeObject.
        /// </summary>
        protected VisualInteractionSource(global::WinRT.DerivedComposed _) : base(_)
        {
            // Builds an IInspectable over NativeObject instead of a SingleInterfaceOptimizedObject
            // over _inner, because this path does not set _inner.
            _defaultLazy = new global::System.Lazy<Interactions.IVisualInteractionSource>(() => { return (IVisualInteractionSource)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject); });
            // The same table as in the other constructor. Here the _inner ?? NativeObject fallback
            // picks NativeObject whenever _inner is still null at first access.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::Windows.UI.Composition.Interactions.IVisualInteractionSource2), new global::System.Lazy<Interactions.IVisualInteractionSource2>(() => { return (IVisualInteractionSource2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Interactions.IVisualInteractionSource2), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)); }) },
                { typeof(global::Windows.UI.Composition.Interactions.IVisualInteractionSource3), new global::System.Lazy<Interactions.IVisualInteractionSource3>(() => { return (IVisualInteractionSource3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Interactions.IVisualInteractionSource3), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)); }) },
                { typeof(global::Windows.UI.Composition.Interactions.ICompositionInteractionSource), new global::System.Lazy<Interactions.ICompositionInteractionSource>(() => { return (ICompositionInteractionSource)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Interactions.ICompositionInteractionSource), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)); }) },
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so ppv is zero on every NotHandled return.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable IIDs go back to the managed wrapper instead of being
            // served by the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs reports support for iid with a non-negative HRESULT. Otherwise the method ends
            // with NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference from GetRef, so the using block can
                    // release objRef without invalidating ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
