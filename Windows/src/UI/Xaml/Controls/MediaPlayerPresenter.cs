/*
 * Wraps a native media player presenter as a XAML framework element, either created fresh through
 * its factory or adopted from a native reference. A managed subclass is passed to the factory as
 * the outer object, so the native object is built around it. A plain instance instead gets a
 * standalone native object. Both constructors store the native reference in _inner, create the
 * default-interface wrapper lazily and start an empty table of extra interfaces. GetInterface
 * passes native interface queries on to the wrapped object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 196608u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
    public partial class MediaPlayerPresenter : FrameworkElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of <see cref="global::Windows.UI.Xaml.Controls.MediaPlayerPresenter"/>.
        /// </summary>
        public MediaPlayerPresenter() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Only a subclass makes this true, since GetType() returns the most derived runtime
            // type and not MediaPlayerPresenter.
            bool isAggregation = GetType() != typeof(MediaPlayerPresenter);
            object baseInspectable = isAggregation ? this : null;
            // The out parameter inner holds a raw pointer that must be released whatever happens
            // next.
            nint composed = _IMediaPlayerPresenterFactory.Instance.CreateInstance(baseInspectable, out nint inner);
            try
            {
                // Init attaches this instance to the composed native object and sets _inner, using
                // isAggregation to choose between the standalone and subclass cases.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaPlayerPresenter>(() => (global::Windows.UI.Xaml.Controls.IMediaPlayerPresenter)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaPlayerPresenter), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even if Init or the field setup throws, so the raw inner pointer from the
                // factory is never leaked.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.MediaPlayerPresenter"/> from a native pointer.
        /// </summary>
        /// <param name="objRef">The reference to the native object.</param>
        protected internal MediaPlayerPresenter(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the default interface by its IID, which comes from the interface's
            // helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMediaPlayerPresenter))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IMediaPlayerPresenter>(() => (global::Windows.UI.Xaml.Controls.IMediaPlayerPresenter)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IMediaPlayerPresenter), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Indicates whether a custom query for the specified interface returns an interface pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These IIDs get NotHandled so the runtime answers them itself, and ppv is left at
            // zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT counts as success. A negative code such as E_NOINTERFACE
            // skips the block and returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef returns a pointer owned by the caller, and the temporary objRef is
                    // disposed when the using block ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
