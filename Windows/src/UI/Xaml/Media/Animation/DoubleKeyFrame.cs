/*
 * Wraps the Windows Runtime double key frame as a composable base class that managed code can
 * subclass. Its protected constructor builds the native instance through the factory, passing this
 * object as the outer object only for subclasses. It then binds the result to _inner, sets up a
 * lazily created default interface over _inner plus an empty interface cache, and releases the
 * base pointer whatever happens. GetInterface resolves interface queries on the wrapper, either by
 * default handling or through the native object.
 */
#pragma warning disable 0169 // CA1823 // warning CS0169: The field 'xxx' is never used

#nullable disable
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class DoubleKeyFrame : DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleKeyFrame" /> class.
        /// </summary>
        protected DoubleKeyFrame() : base(global::WinRT.DerivedComposed.Instance)
        {
            // This compares the runtime type with DoubleKeyFrame. A DiscreteDoubleKeyFrame, or any
            // other subclass, makes it true; an exact DoubleKeyFrame makes it false.
            bool __hasExtraInheritance = GetType() != typeof(DoubleKeyFrame);
            // Only subclasses pass themselves as the outer object to the factory, so the native
            // side can see the managed subclass; otherwise null is passed.
            object __baseInspectable = __hasExtraInheritance ? this : null;
            // The factory returns the instance pointer and, through the out argument, a base
            // interface pointer. Both are handed to Init below.
            nint __ptr = _IDoubleKeyFrameFactory.Instance.CreateInstance(__baseInspectable, out nint __baseInterfacePtr);

            try
            {
                global::WinRT.ComWrappersHelper.Init(__hasExtraInheritance, this, __ptr, __baseInterfacePtr, out _inner);
                // The default interface wrapper is built on first access and reads _inner then,
                // which is why _inner is set before this line.
                _defaultLazy = new global::System.Lazy<IDoubleKeyFrame>(() => { return (IDoubleKeyFrame)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDoubleKeyFrame), _inner); });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releasing in finally frees the base interface pointer on both the normal path
                // and the exception path.
                global::System.Runtime.InteropServices.Marshal.Release(__baseInterfacePtr);
            }
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;

            // IInspectable and overridable interfaces return NotHandled and are not forwarded.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On a non-negative HRESULT, the caller receives the pointer from GetRef and objRef is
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
