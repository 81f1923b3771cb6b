/*
 * Gives SyndicationPerson the node members shared by syndication elements: XML export, base URI,
 * language, node name, namespace, value, and the attribute and element extension lists. Each
 * public member fetches an ISyndicationNode view through AsInternal and reads, writes or calls the
 * same member on it, so no value is kept in a managed field. The explicit interface members route
 * back to those public members, so calls through the interface type and calls through the class
 * take the same path to the same view.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Simulate ref type size
#pragma warning disable 0414 // The private HResult member used for interop
#nullable enable
namespace Windows.Web.Syndication
{
    unsafe partial class SyndicationPerson : global::Windows.Web.Syndication.ISyndicationNode
    {
        /// <summary>
        /// The tag argument is discarded; its type only picks this overload over the
        /// ISyndicationPerson one. The view comes from the Lazy stored in _lazyInterfaces under the
        /// ISyndicationNode type key, so it is built on first use and the same instance is returned
        /// after that.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationNode AsInternal(InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode> _) => ((global::System.Lazy<global::Windows.Web.Syndication.ISyndicationNode>)_lazyInterfaces[typeof(global::Windows.Web.Syndication.ISyndicationNode)]).Value;
        /// <summary>
        /// The format is forwarded unchanged, and the returned XmlDocument is whatever the view
        /// produces.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlDocument GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format) => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).GetXmlDocument(format);
        /// <summary>
        /// Explicit implementation that calls the public method, so both entry points share one
        /// path.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Web.Syndication.ISyndicationNode.GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format) => GetXmlDocument(format);

        /// <summary>
        /// Returns whatever list the view hands back on each read; nothing is cached here.
        /// </summary>
        global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> global::Windows.Web.Syndication.ISyndicationNode.AttributeExtensions => AttributeExtensions;
        global::System.Uri global::Windows.Web.Syndication.ISyndicationNode.BaseUri
        {
            get => BaseUri;
            set => BaseUri = value;
        }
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
        /// Read-only here: there is no setter, so callers cannot assign a new list and work with
        /// the one returned instead.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> AttributeExtensions => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).AttributeExtensions;
        /// <summary>
        /// Both accessors go to the view on every call, so a value set here is read back from the
        /// node, not from a field.
        /// </summary>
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
        public string NodeValue
        {
            get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeValue;
            set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeValue = value;
        }

        /// <summary>
        /// Wraps _inner, or NativeObject when _inner is null, in a SingleInterfaceOptimizedObject
        /// typed for ISyndicationNode, and casts the result through object to that interface.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationNode ipi() => (global::Windows.Web.Syndication.ISyndicationNode)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationNode), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0414
