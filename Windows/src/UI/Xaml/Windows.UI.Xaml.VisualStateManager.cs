/*
 * Wraps the native visual state manager and lets managed code subclass it through
 * IVisualStateManagerOverrides. The public constructor creates a new native instance through the
 * factory, composing it with the managed subclass when there is one. The protected constructor
 * wraps a native object that already exists. Both set _inner and then build lazy wrappers for the
 * default, protected and overrides interfaces. GetInterface answers COM QueryInterface calls on
 * the wrapper, forwarding unreserved IIDs to the native object.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class VisualStateManager :
        global::Windows.UI.Xaml.DependencyObject,
        global::Windows.UI.Xaml.IVisualStateManagerOverrides,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a fresh native instance, so no object reference is passed in. The base gets only
        /// the DerivedComposed marker, and this constructor sets _inner itself through
        /// ComWrappersHelper.Init.
        /// </summary>
        public VisualStateManager() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: new VisualStateManager() gives a type equal to VisualStateManager, so
            // baseInspectable is null and the native object stands alone. For a managed subclass,
            // GetType() differs, so this is passed as the outer object the native instance is
            // composed with.
            var baseInspectable = GetType() != typeof(global::Windows.UI.Xaml.VisualStateManager) ? this : default;
            // The factory returns the new instance pointer and, through pinner, the inner object
            // reference used for composition. pinner is released in the finally block below once
            // Init has taken what it needs.
            var _instancePtr = global::Windows.UI.Xaml.VisualStateManager._IVisualStateManagerFactory.Instance.CreateInstance(baseInspectable, out var pinner);
            try {
                // The first argument repeats the subclass test, so Init treats the object as
                // composed only when baseInspectable was non-null. Init fills _inner, which the
                // lazy wrappers below depend on.
                global::WinRT.ComWrappersHelper.Init(
                    GetType() != typeof(global::Windows.UI.Xaml.VisualStateManager),
                    this,
                    _instancePtr,
                    pinner, 
                    out _inner);
                // Built inside the try block, after Init, so _inner is already set when the
                // wrappers are later created from it.
                _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.IVisualStateManager>(() => (Windows.UI.Xaml.IVisualStateManager)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IVisualStateManager), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                    { typeof(Windows.UI.Xaml.IVisualStateManagerProtected), new global::System.Lazy<Windows.UI.Xaml.IVisualStateManagerProtected>(() => (Windows.UI.Xaml.IVisualStateManagerProtected)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IVisualStateManagerProtected), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                    { typeof(Windows.UI.Xaml.IVisualStateManagerOverrides), new global::System.Lazy<Windows.UI.Xaml.IVisualStateManagerOverrides>(() => (Windows.UI.Xaml.IVisualStateManagerOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IVisualStateManagerOverrides), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }
                };
            } finally {
                // Releases the factory's pinner reference whether Init and the dictionary setup
                // succeed or throw. If CreateInstance itself throws, the try block is never
                // entered and this line does not run.
                global::System.Runtime.InteropServices.Marshal.Release(pinner);
            }
        }
        /// <summary>
        /// Wraps an existing native object: As narrows objRef to the IVisualStateManager IID, and
        /// no factory call or composition takes place. Both lazy tables match the public
        /// constructor's tables.
        /// </summary>
        protected internal VisualStateManager(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.IVisualStateManager))));
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.IVisualStateManager>(() => (Windows.UI.Xaml.IVisualStateManager)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IVisualStateManager), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(Windows.UI.Xaml.IVisualStateManagerProtected), new global::System.Lazy<Windows.UI.Xaml.IVisualStateManagerProtected>(() => (Windows.UI.Xaml.IVisualStateManagerProtected)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IVisualStateManagerProtected), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IVisualStateManagerOverrides), new global::System.Lazy<Windows.UI.Xaml.IVisualStateManagerOverrides>(() => (Windows.UI.Xaml.IVisualStateManagerOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IVisualStateManagerOverrides), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }
            };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable IIDs matter here because the class implements
            // IVisualStateManagerOverrides. Returning NotHandled for them, and for IInspectable,
            // keeps those queries on the managed object so a subclass can answer them. All other
            // IIDs go to the native object below, where a non-negative HRESULT yields a Handled
            // pointer.
            if(IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var obj) >= 0)
            {
                using (obj)
                {
                    ppv = obj.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
