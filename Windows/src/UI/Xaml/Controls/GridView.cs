/*
 * Wraps a native GridView for managed code. It can create a new native object through a factory,
 * aggregating it when a subclass is being constructed, or adopt an existing object reference. No
 * extra interfaces are registered, so only the default IGridView wrapper is built lazily.
 * GetInterface forwards native interface queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
#pragma warning disable 0169
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
#pragma warning restore 0169
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class GridView : global::Windows.UI.Xaml.Controls.ListViewBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new <see cref="GridView"/>
        /// </summary>
        public GridView() : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new GridView() gives false, but any subclass gives true and becomes the
            // outer object of the aggregate.
            bool hasInner = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.GridView);
            var newThis = hasInner ? this : default;
            // Besides returning the base inspectable, the factory hands back an inner pointer that
            // the finally block releases.
            var _baseInspectable = _IGridViewFactory.Instance.CreateInstance(newThis, out var __innerInspectable);
            try
            {
                // Attaches the native pointers according to hasInner and assigns _inner, which the
                // default wrapper's lambda reads later.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, _baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new global::System.Lazy<IGridView>(() => (IGridView)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGridView), _inner));
                // Left empty because no further interfaces are registered for this class.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // Releases the factory's out pointer even when Init fails.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
            }
        }

        /// <summary>
        /// Creates a projection for an existing ABI <see cref="GridView"/> object reference.
        /// </summary>
        /// <param name="objRef">A reference to an existing ABI object.</param>
        protected internal GridView(global::WinRT.IObjectReference objRef) : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native object by querying it for IGridView's interface ID, with
            // no factory call.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IGridView))));
            _defaultLazy = new global::System.Lazy<IGridView>(() => (IGridView)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGridView), _inner));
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
            // A non-negative HRESULT from TryAs means iid is supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference, while the using block releases
                    // objRef's.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
