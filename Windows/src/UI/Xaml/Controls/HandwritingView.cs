/*
 * Wraps a native HandwritingView for managed code. The public constructor builds the native object
 * through a factory, aggregating it when a subclass is constructed, and the other constructor
 * adopts an existing reference. Only the default interface wrapper is prepared, and it is built
 * lazily. GetInterface forwards native interface queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
#pragma warning disable 0169
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
#pragma warning restore 0169
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public partial class HandwritingView : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new <see cref="HandwritingView"/>
        /// </summary>
        public HandwritingView() : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new HandwritingView() gives false, while a subclass gives true and
            // passes itself as the outer object.
            bool hasInner = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.HandwritingView);
            var newThis = hasInner ? this : default;
            // Along with the base inspectable, the factory returns an inner pointer through its
            // out parameter, which is released in the finally block.
            var _baseInspectable = _IHandwritingViewFactory.Instance.CreateInstance(newThis, out var __innerInspectable);
            try
            {
                // Fills _inner from the attached pointers, and the default wrapper's lambda reads
                // _inner on first access.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, _baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new global::System.Lazy<IHandwritingView>(() => (IHandwritingView)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHandwritingView), _inner));
                // Left empty because no extra interfaces are registered.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // Releases the factory's out pointer even if Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
            }
        }

        /// <summary>
        /// Creates a projection for an existing ABI <see cref="HandwritingView"/> object reference.
        /// </summary>
        /// <param name="objRef">A reference to an existing ABI object.</param>
        protected internal HandwritingView(global::WinRT.IObjectReference objRef) : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the supplied reference for IHandwritingView's interface ID, without calling
            // the factory.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IHandwritingView))));
            _defaultLazy = new global::System.Lazy<IHandwritingView>(() => (IHandwritingView)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHandwritingView), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs indicates iid is supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference, and objRef's reference is released
                    // when the using block ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
