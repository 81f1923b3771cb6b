/*
 * Wraps a native print document, a DependencyObject that managed code can also subclass. The
 * public constructor creates the native object through a factory, handing the wrapper in as the
 * outer object only when it is a derived type, then builds the lazy default interface and the
 * interface dictionary. Page methods and the AddPages, GetPreviewPage and Paginate events all
 * forward to that default interface. DocumentSourceProperty comes from a separate statics object,
 * and As<I> reaches the activation factory built in the static constructor.
 */
#pragma warning disable
namespace Windows.UI.Xaml.Printing
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class PrintDocument : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IPrintDocument _default => _defaultLazy.Value;
        static PrintDocument()
        {
            // Built once per type from the namespace and the full class name; As<I> queries this
            // factory.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Printing", "Windows.UI.Xaml.Printing.PrintDocument");
        }

        /// <summary>
        /// Passing DerivedComposed.Instance lets the DependencyObject base constructor run without
        /// creating its own native object, leaving creation to this body.
        /// </summary>
        public PrintDocument() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True for any subclass; for example, a derived page-printing class gives true, while
            // new PrintDocument() gives false.
            var derivedType = GetType() != typeof(PrintDocument);
            var newInstance = derivedType ? this : null;
            // A derived wrapper passes itself as the outer object so the native object is composed
            // with it; a plain instance passes null. innerPtr comes back as a raw pointer that
            // this constructor must release.
            var _newInstance = _IPrintDocumentFactory.Instance.CreateInstance(newInstance, out var innerPtr);
            try
            {
                // Sets _inner from the new instance and innerPtr; _defaultLazy below captures
                // _inner, so it must be assigned first.
                global::WinRT.ComWrappersHelper.Init(derivedType, this, _newInstance, innerPtr, out _inner);

                _defaultLazy = new global::System.Lazy<IPrintDocument>(() => (IPrintDocument)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Printing.IPrintDocument), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The finally block releases innerPtr even when Init throws, and the zero check
                // skips the release when the factory returned no pointer.
                if (innerPtr != global::System.IntPtr.Zero)
                {
                    global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
                }
            }
        }
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Each read goes through the shared statics instance rather than through any
        /// PrintDocument.
        /// </summary>
        public static new Windows.UI.Xaml.DependencyProperty DocumentSourceProperty => _IPrintDocumentStatics.Instance.DocumentSourceProperty;

        public static new Windows.UI.Xaml.Printing.PrintDocument FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Windows.UI.Xaml.Printing.PrintDocument>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native object; As queries objRef for IPrintDocument's interface ID and
        /// stores the result in _inner.
        /// </summary>
        protected internal PrintDocument(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType( typeof(global::Windows.UI.Xaml.Printing.IPrintDocument))));
            _defaultLazy = new global::System.Lazy<IPrintDocument>(() => (IPrintDocument)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Printing.IPrintDocument), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Nulls count as IntPtr.Zero, so two nulls are equal; otherwise equality means the same
        /// native pointer.
        /// </summary>
        public static bool operator ==(PrintDocument x, PrintDocument y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(PrintDocument x, PrintDocument y) => !(x == y);
        public bool Equals(PrintDocument other) => this == other;
        public override bool Equals(object obj) => obj is PrintDocument that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        protected PrintDocument(global::WinRT.DerivedComposed _) : base(_)
        {
            // This constructor leaves _inner unset, so the default interface is resolved through
            // NativeObject when first used rather than through _inner.
            _defaultLazy = new global::System.Lazy<IPrintDocument>(() => (IPrintDocument)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// True only for instances whose runtime type is exactly PrintDocument; subclass instances
        /// report false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(PrintDocument);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IPrintDocument AsInternal(InterfaceTag<IPrintDocument> _) => _default;

        /// <summary>
        /// Every method and event accessor below forwards to _default, so the first call of any of
        /// them creates the default interface.
        /// </summary>
        public void AddPage(Windows.UI.Xaml.UIElement pageVisual) => _default.AddPage(pageVisual);
        public void AddPagesComplete() => _default.AddPagesComplete();
        public void SetPreviewPageCount(int count, Windows.UI.Xaml.Printing.PreviewPageCountType type) => _default.SetPreviewPageCount(count, type);
        public void SetPreviewPage(int pageNumber, Windows.UI.Xaml.UIElement pageVisual) => _default.SetPreviewPage(pageNumber, pageVisual);
        public void InvalidatePreview() => _default.InvalidatePreview();
        /// <summary>
        /// Adding and removing handlers attaches them to the native event through the default
        /// interface; the wrapper keeps no handler list of its own.
        /// </summary>
        public event Windows.UI.Xaml.Printing.AddPagesEventHandler AddPages { add => _default.AddPages += value; remove => _default.AddPages -= value; }
        public event Windows.UI.Xaml.Printing.GetPreviewPageEventHandler GetPreviewPage { add => _default.GetPreviewPage += value; remove => _default.GetPreviewPage -= value; }
        public event Windows.UI.Xaml.Printing.PaginateEventHandler Paginate { add => _default.Paginate += value; remove => _default.Paginate -= value; }
        public global::Windows.Graphics.Printing.IPrintDocumentSource DocumentSource => _default.DocumentSource;
        /// <summary>
        /// Defers to DependencyObject, so any interface the base keeps for itself is also held back
        /// in GetInterface.
        /// </summary>
        protected override bool IsOverridableInterface(in global::System.Guid iid) => base.IsOverridableInterface(iid);

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable IDs and IInspectable return NotHandled; any other ID is queried on
            // NativeObject, and a success gives ppv a fresh reference.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
                using (objRef) { ppv = objRef.GetRef(); return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            else
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }


        IPrintDocument CreateDefaultInterface()
        {
            return (IPrintDocument)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPrintDocument), _inner);
        }


        IPrintDocument CreateDefaultInterfaceFromReference()
        {
            return (IPrintDocument)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPrintDocument), _inner);
        }


        IPrintDocument CreateComposedDefaultInterface()
        {
            // Wraps NativeObject in an IInspectable, and the cast to IPrintDocument is checked at
            // run time.
            return (IPrintDocument)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
        }
        internal partial class _IPrintDocumentFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            static _IPrintDocumentFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Printing.PrintDocument._IPrintDocumentFactory>();
            }

            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            internal static global::Windows.UI.Xaml.Printing.PrintDocument._IPrintDocumentFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }

        internal partial class _IPrintDocumentStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            static _IPrintDocumentStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Printing.PrintDocument._IPrintDocumentStatics>();
            }

            /// <summary>
            /// The cast to IPrintDocumentStatics is resolved at run time, since the class
            /// implements IDynamicInterfaceCastable rather than the interface itself.
            /// </summary>
            internal static IPrintDocumentStatics Instance => (IPrintDocumentStatics)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
