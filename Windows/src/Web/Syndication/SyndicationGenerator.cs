/*
 * Wraps a Windows Runtime syndication generator object for .NET callers. Each constructor gets a
 * native object reference, either from default activation or from a factory call that takes text,
 * and then registers this wrapper against that pointer. Text, Uri and Version go through _default.
 * The shared node members go through an ISyndicationNode view looked up in _lazyInterfaces.
 * Equality and hashing compare native pointers rather than managed references, and custom
 * QueryInterface requests are passed on to the native object.
 */
namespace Windows.Web.Syndication
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SyndicationGenerator : global::Windows.Web.Syndication.ISyndicationNode, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer used for registration, equality and hashing; it is read from _inner,
        /// with the IWinRTObject NativeObject property as the other path.
        /// </summary>
        private global::System.IntPtr ThisPtr => ((_inner != null) ? (_inner.ThisPtr) : (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr);
        /// <summary>
        /// The generator-specific interface, read from _defaultLazy's Value on each access.
        /// </summary>
        private ISyndicationGenerator _default => _defaultLazy.Value;
        public SyndicationGenerator() :
            this(global::WinRT.ActivationFactory<SyndicationGenerator>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registration has to come after the chained constructor, because ThisPtr reads the
            // reference that constructor sets up.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Builds the native object through the factory's CreateSyndicationGenerator with the given
        /// text; the lambda is invoked inline so its result can feed the chained constructor.
        /// </summary>
        public SyndicationGenerator(string text) :
            this(new global::System.Func<global::WinRT.IObjectReference>(() =>
            {
                // __retval is a raw ABI pointer that this lambda must release itself.
                var __retval = SyndicationGenerator._ISyndicationGeneratorFactory.Instance.CreateSyndicationGenerator(text);
                try
                {
                    // Wraps the raw pointer in an object reference that the chained constructor
                    // will keep.
                    return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                }
                finally
                {
                    // Runs even if wrapping throws, releasing the raw pointer returned by the
                    // factory, so the wrapper holds only the object reference made above.
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }).Invoke())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps straight to null without calling the marshaller; any other pointer
        /// is handed to MarshalInspectable to obtain a wrapper.
        /// </summary>
        public static global::Windows.Web.Syndication.SyndicationGenerator FromAbi(global::System.IntPtr thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Syndication.SyndicationGenerator>.FromAbi(thisPtr);
        /// <summary>
        /// Two wrappers are equal when their native pointers match, so separate managed objects
        /// over one native object compare equal; null counts as pointer zero, so null == null is
        /// true.
        /// </summary>
        public static bool operator ==(SyndicationGenerator x, SyndicationGenerator y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(SyndicationGenerator x, SyndicationGenerator y) => !(x == y);
        public bool Equals(SyndicationGenerator other) => this == other;
        public override bool Equals(object obj) => obj is SyndicationGenerator that && this == that;
        /// <summary>
        /// Hashes the native pointer, which keeps hashing consistent with the pointer-based
        /// equality above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The AsInternal overloads are chosen only by the tag's type argument; the tag itself
        /// carries no data.
        /// </summary>
        private ISyndicationGenerator AsInternal(global::Windows.Web.Syndication.SyndicationGenerator.InterfaceTag<ISyndicationGenerator> _) => _default;
        /// <summary>
        /// Finds the node view in _lazyInterfaces by interface type and takes the Lazy's Value, so
        /// the view is built on first use and reused afterwards.
        /// </summary>
        private ISyndicationNode AsInternal(global::Windows.Web.Syndication.SyndicationGenerator.InterfaceTag<ISyndicationNode> _) => ((global::System.Lazy<ISyndicationNode>)_lazyInterfaces[typeof(ISyndicationNode)]).Value;
        public global::Windows.Data.Xml.Dom.XmlDocument GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format)
        {
            return AsInternal(new InterfaceTag<ISyndicationNode>()).GetXmlDocument(format);
        }
        /// <summary>
        /// The explicit ISyndicationNode members forward to the public ones, so calls through the
        /// interface and through the class reach the native node the same way.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Web.Syndication.ISyndicationNode.GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format)
        {
            return this.GetXmlDocument(format);
        }
        global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> global::Windows.Web.Syndication.ISyndicationNode.AttributeExtensions
        {
            get => this.AttributeExtensions;
        }
        global::System.Uri global::Windows.Web.Syndication.ISyndicationNode.BaseUri
        {
            get => this.BaseUri;
            set => this.BaseUri = value;
        }
        global::System.Collections.Generic.IList<global::Windows.Web.Syndication.ISyndicationNode> global::Windows.Web.Syndication.ISyndicationNode.ElementExtensions
        {
            get => this.ElementExtensions;
        }
        string global::Windows.Web.Syndication.ISyndicationNode.Language
        {
            get => this.Language;
            set => this.Language = value;
        }
        string global::Windows.Web.Syndication.ISyndicationNode.NodeName
        {
            get => this.NodeName;
            set => this.NodeName = value;
        }
        string global::Windows.Web.Syndication.ISyndicationNode.NodeNamespace
        {
            get => this.NodeNamespace;
            set => this.NodeNamespace = value;
        }
        string global::Windows.Web.Syndication.ISyndicationNode.NodeValue
        {
            get => this.NodeValue;
            set => this.NodeValue = value;
        }
        /// <summary>
        /// Each node member makes a fresh empty tag to select the ISyndicationNode view, then reads
        /// or writes through that view.
        /// </summary>
        public global::System.Collections.Generic.IList<Windows.Web.Syndication.SyndicationAttribute> AttributeExtensions => AsInternal(new InterfaceTag<ISyndicationNode>()).AttributeExtensions;
        public global::System.Uri BaseUri { get => AsInternal(new InterfaceTag<ISyndicationNode>()).BaseUri; set => AsInternal(new InterfaceTag<ISyndicationNode>()).BaseUri = value; }
        public global::System.Collections.Generic.IList<Windows.Web.Syndication.ISyndicationNode> ElementExtensions => AsInternal(new InterfaceTag<ISyndicationNode>()).ElementExtensions;
        public string Language { get => AsInternal(new InterfaceTag<ISyndicationNode>()).Language; set => AsInternal(new InterfaceTag<ISyndicationNode>()).Language = value; }
        public string NodeName { get => AsInternal(new InterfaceTag<ISyndicationNode>()).NodeName; set => AsInternal(new InterfaceTag<ISyndicationNode>()).NodeName = value; }
        public string NodeNamespace { get => AsInternal(new InterfaceTag<ISyndicationNode>()).NodeNamespace; set => AsInternal(new InterfaceTag<ISyndicationNode>()).NodeNamespace = value; }
        public string NodeValue { get => AsInternal(new InterfaceTag<ISyndicationNode>()).NodeValue; set => AsInternal(new InterfaceTag<ISyndicationNode>()).NodeValue = value; }
        /// <summary>
        /// Text, Uri and Version belong to the generator interface, so they go through _default
        /// rather than the node view.
        /// </summary>
        public string Text { get => _default.Text; set => _default.Text = value; }
        public global::System.Uri Uri { get => _default.Uri; set => _default.Uri = value; }
        public string Version { get => _default.Version; set => _default.Version = value; }
        /// <summary>
        /// Always false here, so the first check in GetInterface never returns early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // IInspectable requests are returned as NotHandled, which leaves them to the runtime's
            // default handling.
            if (iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other interface id is queried on the native object; a non-negative HRESULT means
            // the interface is supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var obj) >= 0)
            {
                // Disposing obj only drops this temporary wrapper; ppv keeps the reference taken
                // by GetRef for the caller.
                using (obj)
                {
                    ppv = obj.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // ppv stays zero when the native object does not support the requested interface.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private global::Windows.Web.Syndication.ISyndicationGenerator ipa() => (global::Windows.Web.Syndication.ISyndicationGenerator)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationGenerator), _inner);
        private global::Windows.Web.Syndication.ISyndicationNode ipb() => (global::Windows.Web.Syndication.ISyndicationNode)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationNode), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        internal partial class _ISyndicationGeneratorFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Single shared factory wrapper, obtained from _instance on first read.
            /// </summary>
            internal static _ISyndicationGeneratorFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// The static constructor sets _instance before Instance can be read.
            /// </summary>
            static _ISyndicationGeneratorFactory()
            {
                _instance = new global::WinRT.WeakLazy<_ISyndicationGeneratorFactory>();
            }
        }
        /// <summary>
        /// Empty marker type whose only use is to choose an AsInternal overload.
        /// </summary>
        private struct InterfaceTag<I>
        {
        }
    }
}
