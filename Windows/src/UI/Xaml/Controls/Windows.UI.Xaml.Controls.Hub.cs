/*
 * Projects a native Hub control into .NET and lets .NET subclasses compose over it. Each
 * constructor sets up two lazily built views: _defaultLazy for the default interface, and
 * _lazyInterfaces keyed by interface type, which here holds ISemanticZoomInformation. The public
 * constructor has the native factory build a new instance and stores the native reference in
 * _inner. The objRef constructor wraps an existing reference, and the DerivedComposed constructor
 * leaves _inner unassigned. Nothing is queried until a lazy is first read, and GetInterface
 * answers COM interface queries by forwarding them to the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Sections")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Hub : global::Windows.UI.Xaml.Controls.Control, global::Windows.UI.Xaml.Controls.ISemanticZoomInformation, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public Hub() : base(global::WinRT.DerivedComposed.Instance)
        {
            // The check compares the exact runtime type, so any subclass takes the aggregation
            // path, even one that adds nothing; a plain Hub passes null as the outer object.
            bool __isAggregation = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.Hub);
            object __baseInterface = __isAggregation ? this : null;
            // When aggregating, this object goes to the factory as the outer object, and the
            // factory hands back the inner interface pointer through the out parameter.
            var __ret = global::Windows.UI.Xaml.Controls.Hub._IHubFactory.Instance.CreateInstance(__baseInterface, out var __innerInterface);
            try
            {
                // Init receives the aggregation flag, the factory result and the inner pointer,
                // and assigns _inner from them; the lazies below depend on that assignment.
                global::WinRT.ComWrappersHelper.Init(__isAggregation, this, __ret, __innerInterface, out _inner);

                // The lambda reads _inner only when Value is first requested, so it sees the
                // reference Init has just stored.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IHub>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IHub)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IHub), _inner));
                });
                // Each entry maps an interface type to a Lazy that, on first access, wraps _inner,
                // or NativeObject when _inner is null.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                    { typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), new System.Lazy<global::Windows.UI.Xaml.Controls.ISemanticZoomInformation>(() => (global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))) },
                };
            }
            finally
            {
                // This runs on success and on exception alike, releasing the pointer the factory
                // returned through the out parameter.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }

        /// <summary>
        /// Wraps an existing native object instead of creating one.
        /// </summary>
        protected internal Hub(global::WinRT.IObjectReference objRef)  : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID comes from IHub's helper type, and objRef is queried for it, so _inner holds
            // an IHub reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IHub))));

            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IHub>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IHub)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IHub), _inner));
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                    { typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), new System.Lazy<global::Windows.UI.Xaml.Controls.ISemanticZoomInformation>(() => (global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))) },
                };
        }

        /// <summary>
        /// On this path _inner is never assigned. The default lazy therefore wraps NativeObject as
        /// IInspectable, and the ISemanticZoomInformation entry falls back to NativeObject through
        /// the ?? operator.
        /// </summary>
        protected Hub(WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IHub>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IHub)(object)(new global::WinRT.IInspectable((this as global::WinRT.IWinRTObject).NativeObject));
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                    { typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), new System.Lazy<global::Windows.UI.Xaml.Controls.ISemanticZoomInformation>(() => (global::Windows.UI.Xaml.Controls.ISemanticZoomInformation)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.ISemanticZoomInformation), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))) },
                };
        }

        /// <summary>
        /// COM calls this for each interface query on the managed object, and it decides whether
        /// the native object should answer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // For IInspectable and overridable IIDs it returns NotHandled, so the runtime's
            // default handling answers them instead of the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // A non-negative HRESULT from TryAs means the native object supports iid.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference that the caller owns through ppv, while the using
                    // block disposes only the temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // When the interface is unsupported, ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
