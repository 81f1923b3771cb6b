/*
 * Wraps a native Grid for managed code and answers native interface queries for it. The public
 * constructor has a native factory build a new object, the object-reference constructor adopts an
 * existing one, and the marker constructor serves subclasses. Each constructor fills _defaultLazy
 * and _lazyInterfaces so interface wrappers are built only on first use. GetInterface then
 * forwards native queries to the wrapped object.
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
    public partial class Grid : global::Windows.UI.Xaml.Controls.Panel, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new <see cref="Grid"/>
        /// </summary>
        public Grid() : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // True only when a subclass is being built. For example, new Grid() gives false, while
            // a class MyGrid : Grid gives true, so the native object is aggregated under this
            // managed instance.
            bool hasInner = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.Grid);
            // A null outer object asks the factory for a plain instance that is not aggregated.
            var newThis = hasInner ? this : default;
            // The out parameter carries an inner inspectable pointer that this constructor must
            // release.
            var _baseInspectable = _IGridFactory.Instance.CreateInstance(newThis, out var __innerInspectable);
            try
            {
                // Init uses hasInner to decide how the two pointers are attached, then stores the
                // result in _inner, which every lazy wrapper below reads.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, _baseInspectable, __innerInspectable, out _inner);
                _defaultLazy = new global::System.Lazy<IGrid>(() => (IGrid)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGrid), _inner));
                // Each key maps to a Lazy of the same interface type. The _inner ?? NativeObject
                // fallback keeps these lambdas working when _inner is unassigned, as it is in the
                // marker constructor.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    { typeof(Windows.UI.Xaml.Controls.IGrid2), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid2>(() => (global::Windows.UI.Xaml.Controls.IGrid2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
                    { typeof(Windows.UI.Xaml.Controls.IGrid3), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid3>(() => (global::Windows.UI.Xaml.Controls.IGrid3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
                    { typeof(Windows.UI.Xaml.Controls.IGrid4), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid4>(() => (global::Windows.UI.Xaml.Controls.IGrid4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid4), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
                };
            }
            finally
            {
                // Runs even if Init throws, so the factory's out pointer is released on every
                // path.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInspectable);
            }
        }

        /// <summary>
        /// Creates a projection for an existing ABI <see cref="Grid"/> object reference.
        /// </summary>
        /// <param name="objRef">A reference to an existing ABI object.</param>
        protected internal Grid(global::WinRT.IObjectReference objRef) : 
                base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the given reference for IGrid's interface ID, which comes from IGrid's
            // helper type, and keeps the result as _inner. No new native object is created.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IGrid))));
            _defaultLazy = new global::System.Lazy<IGrid>(() => (IGrid)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGrid), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(Windows.UI.Xaml.Controls.IGrid2), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid2>(() => (global::Windows.UI.Xaml.Controls.IGrid2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
                { typeof(Windows.UI.Xaml.Controls.IGrid3), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid3>(() => (global::Windows.UI.Xaml.Controls.IGrid3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
                { typeof(Windows.UI.Xaml.Controls.IGrid4), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid4>(() => (global::Windows.UI.Xaml.Controls.IGrid4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid4), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
            };
        }

        /// <summary>
        /// Constructor for derived types. Don't use to create the underlying type.
        /// </summary>
        protected Grid(global::WinRT.DerivedComposed derived) : base(derived)
        {
            // This constructor never assigns _inner, so the default interface is reached through
            // IInspectable over NativeObject.
            _defaultLazy = new global::System.Lazy<IGrid>(() => (IGrid)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(Windows.UI.Xaml.Controls.IGrid2), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid2>(() => (global::Windows.UI.Xaml.Controls.IGrid2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
                { typeof(Windows.UI.Xaml.Controls.IGrid3), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid3>(() => (global::Windows.UI.Xaml.Controls.IGrid3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
                { typeof(Windows.UI.Xaml.Controls.IGrid4), new global::System.Lazy<Windows.UI.Xaml.Controls.IGrid4>(() => (global::Windows.UI.Xaml.Controls.IGrid4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IGrid4), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }, 
            };
        }

        /// <summary>
        /// Forwards a native QueryInterface for iid to the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so every NotHandled return leaves a null pointer.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the runtime's default handling
            // instead of being forwarded.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value of zero or above means the native object
            // supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // Disposing objRef drops the wrapper's own reference after the pointer has been
                // copied out.
                using (objRef)
                {
                    // GetRef returns a pointer with its own reference, which the caller of
                    // QueryInterface then owns.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
