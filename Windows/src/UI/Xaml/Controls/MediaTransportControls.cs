/*
 * Wraps native media transport controls as a XAML control that managed code can create, adopt or
 * derive from. The public constructor builds a new native object through the factory, with this
 * instance as the outer object when a subclass is being constructed. The object-reference
 * constructor adopts an existing native object. A protected constructor lets a subclass set up
 * only the lazy wrappers. All three constructors fill the same table with three later interfaces,
 * each built on first use. GetInterface forwards native interface queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MediaTransportControls : Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of <see cref="global::Windows.UI.Xaml.Controls.MediaTransportControls"/>.
        /// </summary>
        public MediaTransportControls() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For new MediaTransportControls() this is false and the outer object is null. For a
            // subclass it is true and this instance becomes the outer object.
            bool isAggregation = GetType() != typeof(MediaTransportControls);
            object baseInspectable = isAggregation ? this : null;
            // Besides the composed pointer, the factory hands back a raw inner pointer that the
            // finally block releases.
            nint composed = _IMediaTransportControlsFactory.Instance.CreateInstance(baseInspectable, out nint inner);
            try
            {
                // Init wires this instance to the composed object and sets _inner before the lazy
                // wrappers capture it.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls), _inner));
                // The table maps IMediaTransportControls2, 3 and 4 to Lazy wrappers, so each view
                // is built only when it is first requested. Each wrapper uses _inner, or
                // NativeObject when _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls2>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls3), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls3>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls4), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls4>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls4)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // Releases the raw inner pointer on every path, including when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.MediaTransportControls"/> from a native pointer.
        /// </summary>
        /// <param name="objRef">The reference to the native object.</param>
        protected internal MediaTransportControls(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the default interface's IID, so _inner holds that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMediaTransportControls))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls), _inner));
            // Holds the same three lazy entries as the public constructor, built over the adopted
            // _inner.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls2>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls3), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls3>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls4), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls4>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls4)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Initializes the projection for a type that derives from <see cref="global::Windows.UI.Xaml.Controls.MediaTransportControls"/>.
        /// </summary>
        /// <param name="_">The marker for derived composition.</param>
        protected MediaTransportControls(global::WinRT.DerivedComposed _) : base(_)
        {
            // _inner is not assigned in this constructor. The default wrapper is therefore an
            // IInspectable over NativeObject, which is read only when the wrapper is first used
            // and not while the constructor runs.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            // Because _inner is not set on this path, each entry falls back to NativeObject
            // through the ?? operator, and it resolves that only on first use.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls2>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls3), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls3>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls4), new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaTransportControls4>(() => (global::Windows.UI.Xaml.Controls.IMediaTransportControls4)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaTransportControls4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Indicates whether a custom query for the specified interface returns an interface pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable interfaces return NotHandled with a zero ppv, so the
            // runtime uses its own lookup for them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Succeeds on any non-negative HRESULT. For example, S_OK (0) hands out a pointer,
            // while E_NOINTERFACE returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the pointer from GetRef, and the using block disposes only
                    // the temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
