/*
 * Projects the native TwoPaneView runtime class into .NET as a XAML Control. The object is built
 * either by creating a new native instance through the activation factory or by wrapping an
 * existing native object. Either way it ends with _inner set, a lazily built wrapper for the
 * default interface, and an empty table of extra interfaces. COM QueryInterface calls on this
 * managed object are forwarded to the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public partial class TwoPaneView :
        global::Windows.UI.Xaml.Controls.Control,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native TwoPaneView and binds this managed object to it.
        /// </summary>
        public TwoPaneView() : base(WinRT.DerivedComposed.Instance)
        {
            // True only when a managed subclass is being constructed: new TwoPaneView() gives
            // false, while an instance of a class derived from TwoPaneView gives true.
            bool isAggregation = this.GetType() != typeof(TwoPaneView);
            // For a subclass, this is passed as the outer object so the native instance is
            // composed with the managed one; otherwise null asks for a standalone instance.
            var _baseInspectable = isAggregation ? this : default;
            var _baseIntPtr = TwoPaneView._ITwoPaneViewFactory.Instance.CreateInstance(_baseInspectable, out var inner);
            try
            {
                // Fills _inner from the returned pointers; it must run before the lazy factories
                // below can be invoked, because they read _inner.
                WinRT.ComWrappersHelper.Init(isAggregation, this, _baseIntPtr, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.ITwoPaneView>(() =>
                {
                    return (Windows.UI.Xaml.Controls.ITwoPaneView)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.ITwoPaneView), _inner);
                });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releases the local reference handed back through inner on both the success path
                // and the exception path, so a throwing Init does not leave it held.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Wraps a native object that already exists, querying it for ITwoPaneView instead of
        /// creating a new instance.
        /// </summary>
        protected internal TwoPaneView(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.ITwoPaneView))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.ITwoPaneView>(() =>
            {
                return (Windows.UI.Xaml.Controls.ITwoPaneView)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.ITwoPaneView), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Returning NotHandled lets the runtime fall back to its default QueryInterface handling;
        /// Handled means ppv already holds the answer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports iid.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is read through GetRef inside the using block, before objRef is
                    // disposed at its end.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0114
