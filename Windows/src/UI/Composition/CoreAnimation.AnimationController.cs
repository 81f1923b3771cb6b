/*
 * Wraps a native object reference as an AnimationController usable through IAnimationController.
 * The constructor queries the reference for that interface and defers building its wrapper until
 * first use. GetInterface forwards COM interface queries to the native object unless the default
 * lookup should answer.
 */
using WinRT;
using WinRT.Interop;

#pragma warning disable CS0108, CS0114, CS1066, CS1734
namespace Windows.UI.Composition
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract"), global::WinRT.ProjectedRuntimeClass(nameof(_default)), global::WinRT.ObjectReferenceWrapper(nameof(_inner)), global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0"), global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    public sealed partial class AnimationController : global::Windows.UI.Composition.CompositionObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Interface setup is done here because the base gets only the DerivedComposed.Instance
        /// marker.
        /// </summary>
        internal AnimationController(WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Composition.IAnimationController))));
            // The lambda reads _inner, which is already assigned above by the time the lambda can
            // run.
            _defaultLazy = new global::System.Lazy<IAnimationController>(() =>
            {
                return (IAnimationController)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IAnimationController), _inner);
            });
            // Empty, so no additional interfaces are registered for lazy lookup.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Ids for IInspectable, or ids accepted by IsOverridableInterface, stay with the
            // default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT, for example S_OK as 0.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is read while objRef is still alive; objRef is disposed on
                    // leaving the block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore CS0108, CS0114, CS1066, CS1734
