/*
 * Wraps a native media player element as a XAML control, either created through its factory or
 * adopted from an existing native reference. When a managed subclass is constructed, this instance
 * is passed as the outer object so that the native object is built around it. Each constructor
 * stores the native reference in _inner, defers building the default-interface wrapper and leaves
 * the table of extra interfaces empty. GetInterface forwards native interface queries to the
 * wrapped object, except IInspectable and overridable ones.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public partial class MediaPlayerElement : Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of <see cref="global::Windows.UI.Xaml.Controls.MediaPlayerElement"/>.
        /// </summary>
        public MediaPlayerElement() : base(global::WinRT.DerivedComposed.Instance)
        {
            // False for new MediaPlayerElement() and true for any subclass, because GetType()
            // returns the most derived type.
            bool isAggregation = GetType() != typeof(MediaPlayerElement);
            object baseInspectable = isAggregation ? this : null;
            // A null baseInspectable asks for a standalone object. In both cases the factory
            // returns the composed pointer plus an inner pointer owned by this constructor.
            nint composed = _IMediaPlayerElementFactory.Instance.CreateInstance(baseInspectable, out nint inner);
            try
            {
                // Uses isAggregation to wire this instance to the composed object and fills
                // _inner.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaPlayerElement>(() => (global::Windows.UI.Xaml.Controls.IMediaPlayerElement)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaPlayerElement), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The finally block releases the raw inner pointer exactly once, whether Init
                // succeeded or threw.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.MediaPlayerElement"/> from a native pointer.
        /// </summary>
        /// <param name="objRef">The reference to the native object.</param>
        protected internal MediaPlayerElement(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Asks objRef for the default interface's IID so that _inner holds that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMediaPlayerElement))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaPlayerElement>(() => (global::Windows.UI.Xaml.Controls.IMediaPlayerElement)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaPlayerElement), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Indicates whether a custom query for the specified interface returns an interface pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // NotHandled makes the runtime fall back to its own lookup for these IIDs, and ppv
            // remains zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs succeeds with any non-negative HRESULT. For example, S_OK (0) goes on to hand
            // out a pointer, while E_NOINTERFACE returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference from GetRef, and the using block
                    // disposes the temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
