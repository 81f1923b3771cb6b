/*
 * Supplies SyndicationText with the common node surface: XML export, base URI, language, name,
 * namespace, value and the attribute and element extension lists. The public members delegate each
 * call to an ISyndicationNode view that AsInternal retrieves, and the explicit interface members
 * call those public members in turn, giving one path for both. Nothing is stored on the managed
 * side, so every read reflects the view's current state.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Simulate ref type size
#pragma warning disable 0414 // The private HResult member used for interop
#nullable enable
namespace Windows.Web.Syndication
{
    unsafe partial class SyndicationText : global::Windows.Web.Syndication.ISyndicationNode
    {
        /// <summary>
        /// The discarded tag only distinguishes this overload from the ISyndicationText one. The
        /// Lazy found in _lazyInterfaces under the ISyndicationNode key creates the view on first
        /// access and returns the same one afterwards.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationNode AsInternal(InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode> _) => ((global::System.Lazy<global::Windows.Web.Syndication.ISyndicationNode>)_lazyInterfaces[typeof(global::Windows.Web.Syndication.ISyndicationNode)]).Value;
        /// <summary>
        /// Passes format through untouched; the XmlDocument returned is the view's result.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlDocument GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format) => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).GetXmlDocument(format);
        /// <summary>
        /// Routes interface calls to the public method above.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Web.Syndication.ISyndicationNode.GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format) => GetXmlDocument(format);

        global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> global::Windows.Web.Syndication.ISyndicationNode.AttributeExtensions => AttributeExtensions;
        global::System.Uri global::Windows.Web.Syndication.ISyndicationNode.BaseUri
        {
            get => BaseUri;
            set => BaseUri = value;
        }
        /// <summary>
        /// Element extensions are themselves ISyndicationNode values, so nested nodes are reached
        /// through the same interface.
        /// </summary>
        global::System.Collections.Generic.IList<global::Windows.Web.Syndication.ISyndicationNode> global::Windows.Web.Syndication.ISyndicationNode.ElementExtensions => ElementExtensions;
        string global::Windows.Web.Syndication.ISyndicationNode.Language
        {
            get => Language;
            set => Language = value;
        }
        string global::Windows.Web.Syndication.ISyndicationNode.NodeName
        {
            get => NodeName;
            set => NodeName = value;
        }
        string global::Windows.Web.Syndication.ISyndicationNode.NodeNamespace
        {
            get => NodeNamespace;
            set => NodeNamespace = value;
        }
        string global::Windows.Web.Syndication.ISyndicationNode.NodeValue
        {
            get => NodeValue;
            set => NodeValue = value;
        }
        /// <summary>
        /// No setter exists, so callers cannot assign a new list and work with the one the view
        /// returns.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> AttributeExtensions => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).AttributeExtensions;
        public global::System.Uri BaseUri
        {
            get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).BaseUri;
            set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).BaseUri = value;
        }
        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.ISyndicationNode> ElementExtensions => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).ElementExtensions;
        public string Language
        {
            get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).Language;
            set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).Language = value;
        }
        public string NodeName
        {
            get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeName;
            set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeName = value;
        }
        public string NodeNamespace
        {
            get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeNamespace;
            set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeNamespace = value;
        }
        /// <summary>
        /// Get and set each fetch the view again, so no copy of the value is kept here.
        /// </summary>
        public string NodeValue
        {
            get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeValue;
            set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeValue = value;
        }

        /// <summary>
        /// Builds a SingleInterfaceOptimizedObject for ISyndicationNode over _inner, or over
        /// NativeObject when _inner is null, and casts it through object to the interface type.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationNode ipk() => (global::Windows.Web.Syndication.ISyndicationNode)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationNode), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0414
