/*
 * Connects a managed range control to a native Windows Runtime object in one of three ways. The
 * parameterless constructor creates a new native instance through the factory and aggregates it
 * when a subclass is being built. The object-reference constructor wraps an existing instance. The
 * DerivedComposed constructor leaves _inner to the derived class. Every path registers a lazy
 * wrapper for IRangeBaseOverrides, and GetInterface forwards COM queries to the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class RangeBase : global::Windows.UI.Xaml.Controls.Control, global::Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected RangeBase() : base(global::WinRT.DerivedComposed.Instance)
        {
            // In a subclass constructor, GetType() returns the subclass, so __isAggregation is
            // true and this is passed to the factory as the outer object; when GetType() is
            // exactly RangeBase, null is passed and no aggregation takes place.
            bool __isAggregation = GetType() != typeof(RangeBase);
            object __this = __isAggregation ? this : null;
            // CreateInstance returns the new instance and, through __innerInterface, a reference
            // that the finally block must release.
            nint __instance = _IRangeBaseFactory.Instance.CreateInstance(__this, out nint __innerInterface);

            try
            {
                // Init receives both pointers and the aggregation flag and assigns _inner; the
                // lazy wrappers below read _inner later, so they depend on this assignment.
                global::WinRT.ComWrappersHelper.Init(__isAggregation, this, __instance, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IRangeBase>(() => (Windows.UI.Xaml.Controls.Primitives.IRangeBase)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRangeBase), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides), new global::System.Lazy<Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides>(() => (Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRangeBaseOverrides), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) } };
            }
            finally
            {
                // Runs whether Init succeeds or throws, so the out reference from CreateInstance
                // is released on both paths.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        protected internal RangeBase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Wraps an existing native object by querying objRef for the IID of IRangeBase's
            // helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRangeBase))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IRangeBase>(() => (Windows.UI.Xaml.Controls.Primitives.IRangeBase)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRangeBase), _inner));
            // The IRangeBaseOverrides wrapper is built on first cast and falls back to
            // NativeObject if _inner is null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides), new global::System.Lazy<Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides>(() => (Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRangeBaseOverrides), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) } };
        }

        /// <summary>
        /// Chosen by subclasses such as ScrollBar that pass DerivedComposed.Instance and assign
        /// _inner themselves; this constructor calls no factory and assigns no _inner.
        /// </summary>
        protected RangeBase(global::WinRT.DerivedComposed derived) : base(derived)
        {
            // Because _inner is not set here, the default wrapper is built from NativeObject
            // instead.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IRangeBase>(() => (Windows.UI.Xaml.Controls.Primitives.IRangeBase)(object) new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides), new global::System.Lazy<Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides>(() => (Windows.UI.Xaml.Controls.Primitives.IRangeBaseOverrides)(object) new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRangeBaseOverrides), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) } };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are declined so the runtime answers them
            // itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // A negative HRESULT means the native object does not expose iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                // The caller owns the pointer from GetRef, and disposing objRef then drops only
                // the temporary reference.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
