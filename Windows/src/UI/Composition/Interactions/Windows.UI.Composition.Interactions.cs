/*
 * Exposes two composition-interaction runtime classes to .NET as thin wrappers over a native
 * object reference. Each constructor asks the supplied reference for the class's default
 * interface, stores the result in _inner, and sets up a Lazy typed wrapper for it plus a
 * dictionary of further Lazy interface wrappers keyed by type. The Lazy lambdas read _inner only
 * when first evaluated, so _inner has to be assigned before anything reads them. GetInterface
 * answers native QueryInterface calls made on the managed object by forwarding them to the native
 * object, but leaves IInspectable and overridable interfaces to the runtime.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0105
namespace Windows.UI.Composition.Interactions
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public sealed partial class CompositionConditionalValue : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base constructor receives only the DerivedComposed.Instance marker, never objRef, so
        /// the native reference reaches this object solely through the assignments below.
        /// </summary>
        internal CompositionConditionalValue(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for ICompositionConditionalValue, taking the IID from the ABI type's
            // helper type, and keeps the resulting reference as the object's default interface.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Interactions.ICompositionConditionalValue).GetHelperType()));
            // The typed wrapper is not built here; it is created the first time _defaultLazy.Value
            // is read, and later reads return that same instance.
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Interactions.ICompositionConditionalValue>(() => (global::ABI.Windows.UI.Composition.Interactions.ICompositionConditionalValue)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Interactions.ICompositionConditionalValue), _inner));
            // Starts empty because this class registers no interface besides its default one; the
            // collection class below fills it instead.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Runs when native code calls QueryInterface on the managed object; the result tells the
        /// runtime whether this method supplied the pointer or the default lookup should go on.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so that every NotHandled return leaves a null pointer in the out
            // parameter.
            ppv = global::System.IntPtr.Zero;
            // This check has to come before TryAs; otherwise the native object would answer for
            // IInspectable and overridable interfaces and bypass the managed implementation.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any value of zero or more is success, for example S_OK
            // (0) or S_FALSE (1); only then is objRef usable.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands out a pointer with its own reference, so disposing objRef when
                    // the using block ends releases only the temporary reference while the caller
                    // keeps a live pointer.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // Reached when the native object does not implement the IID; ppv stays zero and the
            // runtime's default handling decides the outcome.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace Windows.UI.Composition.Interactions
{
    [WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [WinRT.ProjectedRuntimeClassAttribute("_default")]
    [WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public sealed partial class CompositionInteractionSourceCollection : global::Windows.UI.Composition.CompositionObject, global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Interactions.ICompositionInteractionSource>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Built the same way as CompositionConditionalValue, but this class is also enumerable
        /// over ICompositionInteractionSource.
        /// </summary>
        internal CompositionInteractionSourceCollection(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Composition.Interactions.ICompositionInteractionSourceCollection).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::ABI.Windows.UI.Composition.Interactions.ICompositionInteractionSourceCollection>(() => (global::ABI.Windows.UI.Composition.Interactions.ICompositionInteractionSourceCollection)new WinRT.SingleInterfaceOptimizedObject(typeof(global::ABI.Windows.UI.Composition.Interactions.ICompositionInteractionSourceCollection), _inner));
            // Unlike the class above, the dictionary gets one entry, keyed by
            // IEnumerable<ICompositionInteractionSource>, whose value is a Lazy that builds the
            // enumerable wrapper only on demand.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // The lambda runs later, so it reads _inner at that time and falls back to
                // NativeObject only if _inner is null; the first read of Value creates one
                // SingleInterfaceOptimizedObject and later reads reuse it.
                [typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Interactions.ICompositionInteractionSource>)] = new global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Interactions.ICompositionInteractionSource>>(() => (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Interactions.ICompositionInteractionSource>)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Composition.Interactions.ICompositionInteractionSource>), _inner ?? ((WinRT.IWinRTObject)this).NativeObject))
            }
            ;
        }

        /// <summary>
        /// Enumerable interfaces get no special treatment here; a native query for their IID goes
        /// through TryAs like any other.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out var objRef) >= 0)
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
