/*
 * Projects a native color key frame into .NET as a base class that .NET subclasses compose with.
 * The protected constructor asks the activation factory for a native instance, stores it in _inner
 * and sets up lazy interface caches. GetInterface later serves COM queries on the wrapper by
 * forwarding non-overridable interface IDs to that native object.
 */
using Windows.UI;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation.Metadata;
using WinRT;
namespace Windows.UI.Xaml.Media.Animation
{
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public partial class ColorKeyFrame : DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Creates a new <see cref="ColorKeyFrame"/> instance.</summary>
        protected ColorKeyFrame() : base(WinRT.DerivedComposed.Instance)
        {
            // A subclass passes itself as the outer object so the native instance aggregates with
            // it; for the exact type null is passed instead.
            var isDerived = GetType() != typeof(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame);
            var baseInspectable = isDerived ? this : default;
            var activationFactory = _IColorKeyFrameFactory.Instance;
            // Besides the new instance, the factory returns innerInspectable with a reference that
            // must be released below.
            var newInstance = activationFactory.CreateInstance(baseInspectable, out var innerInspectable);
            try
            {
                // Init sets _inner from the returned pointers; the default-interface wrapper is
                // created only when _defaultLazy is first read.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, newInstance, innerInspectable, out _inner);
                _defaultLazy = new Lazy<IColorKeyFrame>(() => (IColorKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorKeyFrame), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releasing in finally drops the factory's reference on innerInspectable even if
                // Init or the field setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(innerInspectable);
            }
        }
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable stay with the default query handling, not
            // the native object.
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports iid.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef supplies the reference returned in ppv; the using block then disposes
                    // only the temporary objRef.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
