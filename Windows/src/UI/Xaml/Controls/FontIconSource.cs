/*
 * Wraps a native FontIconSource for managed code. A new native instance comes from the factory in
 * the public constructor, while the object-reference constructor adopts an existing object cast to
 * its default interface. Both paths leave that interface in _inner, build the default interface
 * wrapper lazily from it, and register no extra interfaces. GetInterface forwards interface
 * queries to the native object.
 */
#pragma warning disable 0169 
#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0114
#pragma warning disable 649
#pragma warning disable 168
#pragma warning disable 1573
#pragma warning disable 414
#pragma warning disable 8632
#pragma warning disable 8613 

namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute(@"Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x50000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class FontIconSource: global::Windows.UI.Xaml.Controls.IconSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of FontIconSource.
        /// </summary>
        public FontIconSource() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for a subclass. For example, new FontIconSource() gives false.
            bool __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.FontIconSource);
            // The factory gets this object as the outer object only when a subclass is being
            // built.
            var __this = __baseInterface ? this : null;
            // The out parameter holds an inner interface pointer that must be released afterwards.
            var __retval = _IFontIconSourceFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Sets _inner from the factory results before any lazy wrapper can read it.
                global::WinRT.ComWrappersHelper.Init(__baseInterface, this, __retval, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<IFontIconSource>(() =>
                {
                    return (IFontIconSource)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFontIconSource), _inner);
                });
                // No extra interfaces are mapped for this type.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Executed even when Init throws, so the inner reference is released on every
                // path.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal FontIconSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner becomes objRef narrowed to the IID of IFontIconSource.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFontIconSource))));
            _defaultLazy = new global::System.Lazy<IFontIconSource>(() =>
            {
                return (IFontIconSource)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFontIconSource), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so each NotHandled path returns a null pointer.
            ppv = global::System.IntPtr.Zero;
            // These IIDs are left to the runtime instead of being asked of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A success HRESULT means the native object implements iid.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Hands the caller its own reference, and the using block then releases the
                    // temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
