/*
 * Wraps a native map items control as a sealed DependencyObject subclass. Because of the
 * ContentProperty attribute, XAML child content is assigned to Items. The internal constructor
 * adopts an existing native object, and GetInterface forwards COM queries the runtime does not
 * answer itself.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code
#pragma warning disable 0219 // assigned but value is never used
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
#pragma warning disable 8305 // Type is for evaluation purposes only
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name="Items")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MapItemsControl : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps a native object created elsewhere. The base is chained through the DerivedComposed
        /// marker overload, with the native pointer coming from objRef.
        /// </summary>
        internal MapItemsControl(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for IMapItemsControl using the IID of its helper type. The result in
            // _inner backs the wrapper.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMapItemsControl))));
            // Deferred so the default-interface wrapper is only allocated when a member first
            // needs it.
            _defaultLazy = new global::System.Lazy<IMapItemsControl>(() => (IMapItemsControl)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IMapItemsControl), _inner));
            // This type registers no additional lazily wrapped interfaces.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Runtime callback for interface requests. Handled returns a native interface, and
        /// NotHandled lets the runtime decide.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // No pointer is returned unless the native query succeeds.
            ppv = global::System.IntPtr.Zero;
            // These interfaces stay with the runtime so its IInspectable and any overrides are not
            // bypassed.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs signals success with a non-negative HRESULT.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference from GetRef, and the temporary objRef is
                    // released by the using block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
