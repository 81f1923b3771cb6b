/*
 * Wraps an existing native natural-motion inertia modifier as a subclass of
 * InteractionTrackerVector2InertiaModifier and answers COM interface queries for it. The internal
 * constructor narrows the incoming reference to IInteractionTrackerVector2InertiaNaturalMotion and
 * sets up a lazily built default interface wrapper. GetInterface passes every other IID to the
 * native object.
 */
namespace Windows.UI.Composition.Interactions
{
    /// <summary>
    /// A projected runtime class for <see cref="IInteractionTrackerVector2InertiaNaturalMotion"/>
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed partial class InteractionTrackerVector2InertiaNaturalMotion : global::Windows.UI.Composition.Interactions.InteractionTrackerVector2InertiaModifier, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DerivedComposed.Instance sends the base constructor down its derived path, so _inner is
        /// assigned here rather than by the base.
        /// </summary>
        internal InteractionTrackerVector2InertiaNaturalMotion(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the IID computed from the helper type of
            // IInteractionTrackerVector2InertiaNaturalMotion, and the result becomes _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.Interactions.IInteractionTrackerVector2InertiaNaturalMotion))));
            // The default interface wrapper is not created until first use, and then it is built
            // over the _inner set just above.
            _defaultLazy = new global::System.Lazy<Interactions.IInteractionTrackerVector2InertiaNaturalMotion>(() => { return (IInteractionTrackerVector2InertiaNaturalMotion)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Interactions.IInteractionTrackerVector2InertiaNaturalMotion), _inner); });
            // An empty table, so no further interfaces are registered for lazy lookup on this
            // class.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so that every NotHandled result leaves no pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable IIDs are answered by the managed wrapper, not the
            // native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own reference. Disposing objRef releases only
                    // the temporary one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
