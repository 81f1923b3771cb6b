/*
 * Projects a native connected-animation configuration into .NET and lets .NET subclasses compose
 * with it. The public constructor asks the activation factory for a native instance, keeps it in
 * _inner and prepares lazy interface caches. GetInterface then answers COM queries on the wrapper
 * by forwarding non-overridable interface IDs to that native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation.Metadata;
using WinRT;
namespace Windows.UI.Xaml.Media.Animation
{
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
    [SupportedOSPlatform("Windows10.0.17763.0")]
    [WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public partial class BasicConnectedAnimationConfiguration : ConnectedAnimationConfiguration, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Creates a new <see cref="BasicConnectedAnimationConfiguration"/> instance.</summary>
        public BasicConnectedAnimationConfiguration() : base(WinRT.DerivedComposed.Instance)
        {
            // A subclass passes itself as the outer object so the native instance is created in
            // aggregation with it; the exact type passes null and gets a standalone instance.
            var isDerived = GetType() != typeof(global::Windows.UI.Xaml.Media.Animation.BasicConnectedAnimationConfiguration);
            var baseInspectable = isDerived ? this : default;
            var activationFactory = _IBasicConnectedAnimationConfigurationFactory.Instance;
            // The factory also hands back innerInspectable, which carries a reference this
            // constructor must release.
            var newInstance = activationFactory.CreateInstance(baseInspectable, out var innerInspectable);
            try
            {
                // Init fills _inner from the new instance and the inner pointer, while the
                // default-interface wrapper is built only on the first read of _defaultLazy.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, newInstance, innerInspectable, out _inner);
                _defaultLazy = new Lazy<IBasicConnectedAnimationConfiguration>(() => (IBasicConnectedAnimationConfiguration)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBasicConnectedAnimationConfiguration), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // This sits in finally so the reference returned through innerInspectable is
                // dropped even if Init or the field setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(innerInspectable);
            }
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are left to the default query handling
            // rather than the native object.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef supplies the reference handed out in ppv, and disposing objRef
                    // afterwards drops only the temporary wrapper's own reference.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
