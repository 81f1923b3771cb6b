/*
 * Wraps a Windows Runtime connected animation configuration and lets managed code create it or
 * subclass it. The constructor asks the native factory for an instance, passing this object as the
 * outer object only when a managed subclass is being built. It then binds the result to _inner,
 * prepares a lazily built default interface and an empty interface cache, and releases the base
 * pointer in every case. GetInterface forwards interface queries it does not leave to the default
 * path to that native object.
 */
#pragma warning disable 0169 // CA1823 // warning CS0169: The field 'xxx' is never used

#nullable disable
namespace Windows.UI.Xaml.Media.Animation
{
    /// <summary>
    /// A class that contains members and methods for the DirectConnectedAnimationConfiguration Windows Runtime class.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class DirectConnectedAnimationConfiguration : ConnectedAnimationConfiguration, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DirectConnectedAnimationConfiguration" /> class.
        /// </summary>
        public DirectConnectedAnimationConfiguration() : base(global::WinRT.DerivedComposed.Instance)
        {
            // This is true only for managed subclasses. For example, new
            // DirectConnectedAnimationConfiguration() gives false, while a subclass named MyConfig
            // gives true.
            bool __hasExtraInheritance = GetType() != typeof(DirectConnectedAnimationConfiguration);
            // When the flag is set, this object becomes the outer object for the native instance,
            // so the native side can reach the subclass; otherwise the factory gets null.
            object __baseInspectable = __hasExtraInheritance ? this : null;
            nint __ptr = _IDirectConnectedAnimationConfigurationFactory.Instance.CreateInstance(__baseInspectable, out nint __baseInterfacePtr);

            try
            {
                // Init fills _inner from the created pointers. It must run before _defaultLazy,
                // whose lambda reads _inner when it is first evaluated.
                global::WinRT.ComWrappersHelper.Init(__hasExtraInheritance, this, __ptr, __baseInterfacePtr, out _inner);
                _defaultLazy = new global::System.Lazy<IDirectConnectedAnimationConfiguration>(() => { return (IDirectConnectedAnimationConfiguration)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDirectConnectedAnimationConfiguration), _inner); });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Because the release sits in finally, the base interface pointer is released even
                // if Init or the field setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(__baseInterfacePtr);
            }
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;

            // IInspectable and the interfaces IsOverridableInterface accepts fall through to
            // default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On success, the caller gets the reference from GetRef and the temporary objRef is
            // disposed; on failure, ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
