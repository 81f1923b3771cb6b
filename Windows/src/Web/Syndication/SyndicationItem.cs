/*
 * Wraps a native Windows Runtime syndication item in a managed class so feed entries can be built,
 * loaded from a string or an XmlDocument, and read or edited through properties. A constructor
 * activates the native object, either with no arguments or through a nested factory, then
 * registers this wrapper for the native pointer. Item-specific members forward to the default
 * interface held in _default. The shared node members (BaseUri, Language, NodeName, the extension
 * lists and GetXmlDocument) go through a second interface looked up per type in _lazyInterfaces.
 * Equality and hashing use the native pointer, so two wrappers over one native object compare
 * equal.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0169 // The field is never used
#pragma warning disable CS0649 // Field is never assigned to, and will always have its default value 
namespace Windows.Web.Syndication
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(nameof(_default))]
    [ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SyndicationItem : global::Windows.Web.Syndication.ISyndicationNode, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer used for identity, equality and hashing; it comes from _inner when
        /// that is set, otherwise from the IWinRTObject.NativeObject reference.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Default interface view of the native item, read through _defaultLazy on each access;
        /// every item-only member such as Authors, Title or Load forwards through it.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationItem _default => _defaultLazy.Value;

        /// <summary>
        /// Activates a native item through the runtime activation factory; the chained this(...)
        /// call receives the resulting reference before the constructor body runs.
        /// </summary>
        public SyndicationItem() : this(WinRT.ActivationFactory<SyndicationItem>.ActivateInstance<Interop.IUnknownVftbl>())
        {
            // Registration happens after the chained constructor has stored the reference, because
            // ThisPtr needs it; this ties the native pointer to this managed instance.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// The factory call is wrapped in an immediately invoked Func because a chained constructor
        /// argument must be one expression, while creating the object needs a try/finally.
        /// </summary>
        public SyndicationItem(global::System.String title, global::Windows.Web.Syndication.SyndicationContent content, global::System.Uri uri) : this(new global::System.Func<IObjectReference>(() =>
            {
                // Creates the native item from the title, content and uri in one factory call, so
                // no separate property writes are needed afterwards.
                var result = _ISyndicationItemFactory.Instance.CreateSyndicationItem(title, content, uri);
                try
                {
                    // Turns the raw interface result into an object reference that this wrapper
                    // keeps.
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    // The raw result from the factory is released in finally whether or not
                    // wrapping succeeded, so only the object reference above keeps the native item
                    // alive.
                    MarshalInspectable<object>.DisposeAbi(result);
                }
            })())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer is marshaled to a
        /// SyndicationItem.
        /// </summary>
        public static SyndicationItem FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : MarshalInspectable<SyndicationItem>.FromAbi(thisPtr);

        /// <summary>
        /// Compares native pointers, and a null side counts as IntPtr.Zero. Two nulls are therefore
        /// equal, and two different wrappers over the same native pointer are also equal.
        /// </summary>
        public static bool operator ==(SyndicationItem x, SyndicationItem y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(SyndicationItem x, SyndicationItem y) => !(x == y);
        public bool Equals(SyndicationItem other) => this == other;
        public override bool Equals(object obj) => obj is SyndicationItem other && this == other;
        /// <summary>
        /// Hashes the native pointer, which keeps the hash consistent with the pointer-based
        /// equality above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Marks the native object as unwrappable, unlike the nested factory, which reports false.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Tag-typed overload that resolves the ISyndicationItem view to _default; the empty
        /// InterfaceTag argument only selects the overload.
        /// </summary>
        private ISyndicationItem AsInternal(InterfaceTag<ISyndicationItem> _) => _default;
        public void Load(global::System.String item)
        {
            // The string is passed unchanged to the native object, which does the parsing.
            _default.Load(item);
            return;
        }

        public void LoadFromXml(global::Windows.Data.Xml.Dom.XmlDocument itemDocument)
        {
            _default.LoadFromXml(itemDocument);
            return;
        }

        /// <summary>
        /// The node interface is not the default one here, so it is fetched from _lazyInterfaces by
        /// its type rather than from _default.
        /// </summary>
        private ISyndicationNode AsInternal(InterfaceTag<ISyndicationNode> _) => _lazyInterfaces[typeof(global::Windows.Web.Syndication.ISyndicationNode)].Value;

        public global::Windows.Data.Xml.Dom.XmlDocument GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format)
        {
            // Serialization is a node operation, so it goes through the node view; the format
            // argument chooses the output syndication format.
            var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).GetXmlDocument(format);
            return __retval;
        }

        /// <summary>
        /// Explicit ISyndicationNode members forward to the public ones, so calls through the
        /// interface and through the class take the same path.
        /// </summary>
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Web.Syndication.ISyndicationNode.GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format) => GetXmlDocument(format);
        global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> global::Windows.Web.Syndication.ISyndicationNode.AttributeExtensions => AttributeExtensions;
        global::System.Uri global::Windows.Web.Syndication.ISyndicationNode.BaseUri { get => BaseUri; set => BaseUri = value; }
        global::System.Collections.Generic.IList<global::Windows.Web.Syndication.ISyndicationNode> global::Windows.Web.Syndication.ISyndicationNode.ElementExtensions => ElementExtensions;
        global::System.String global::Windows.Web.Syndication.ISyndicationNode.Language { get => Language; set => Language = value; }
        global::System.String global::Windows.Web.Syndication.ISyndicationNode.NodeName { get => NodeName; set => NodeName = value; }
        global::System.String global::Windows.Web.Syndication.ISyndicationNode.NodeNamespace { get => NodeNamespace; set => NodeNamespace = value; }
        global::System.String global::Windows.Web.Syndication.ISyndicationNode.NodeValue { get => NodeValue; set => NodeValue = value; }
        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> AttributeExtensions
        {
            get
            {
                var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).AttributeExtensions;
                return __retval;
            }
        }

        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationPerson> Authors
        {
            get
            {
                var __retval = _default.Authors;
                return __retval;
            }
        }

        public global::System.Uri BaseUri
        {
            get
            {
                // BaseUri, like Language and the Node* properties, goes through the node view
                // rather than _default.
                var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).BaseUri;
                return __retval;
            }
            set
            {
                AsInternal(new InterfaceTag<ISyndicationNode>()).BaseUri = value;
            }
        }

        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationCategory> Categories
        {
            get
            {
                var __retval = _default.Categories;
                return __retval;
            }
        }

        public global::System.Uri CommentsUri
        {
            get
            {
                var __retval = _default.CommentsUri;
                return __retval;
            }
            set
            {
                // Setters here pass the value straight to the native object; no checks are done on
                // the managed side.
                _default.CommentsUri = value;
            }
        }

        public global::Windows.Web.Syndication.SyndicationContent Content
        {
            get
            {
                var __retval = _default.Content;
                return __retval;
            }
            set
            {
                _default.Content = value;
            }
        }

        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationPerson> Contributors
        {
            get
            {
                var __retval = _default.Contributors;
                return __retval;
            }
        }

        public global::System.String ETag
        {
            get
            {
                var __retval = _default.ETag;
                return __retval;
            }
        }

        public global::System.Uri EditMediaUri
        {
            get
            {
                var __retval = _default.EditMediaUri;
                return __retval;
            }
        }

        public global::System.Uri EditUri
        {
            get
            {
                var __retval = _default.EditUri;
                return __retval;
            }
        }

        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.ISyndicationNode> ElementExtensions
        {
            get
            {
                var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).ElementExtensions;
                return __retval;
            }
        }

        public global::System.String Id
        {
            get
            {
                var __retval = _default.Id;
                return __retval;
            }
            set
            {
                _default.Id = value;
            }
        }

        public global::System.Uri ItemUri
        {
            get
            {
                var __retval = _default.ItemUri;
                return __retval;
            }
        }

        public global::System.String Language
        {
            get
            {
                var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).Language;
                return __retval;
            }
            set
            {
                AsInternal(new InterfaceTag<ISyndicationNode>()).Language = value;
            }
        }

        public global::System.DateTimeOffset LastUpdatedTime
        {
            get
            {
                var __retval = _default.LastUpdatedTime;
                return __retval;
            }
            set
            {
                // DateTimeOffset values are forwarded as-is; any conversion happens in the interop
                // layer, not in this class.
                _default.LastUpdatedTime = value;
            }
        }

        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationLink> Links
        {
            get
            {
                var __retval = _default.Links;
                return __retval;
            }
        }

        public global::System.String NodeName
        {
            get
            {
                var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).NodeName;
                return __retval;
            }
            set
            {
                AsInternal(new InterfaceTag<ISyndicationNode>()).NodeName = value;
            }
        }

        public global::System.String NodeNamespace
        {
            get
            {
                var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).NodeNamespace;
                return __retval;
            }
            set
            {
                AsInternal(new InterfaceTag<ISyndicationNode>()).NodeNamespace = value;
            }
        }

        public global::System.String NodeValue
        {
            get
            {
                var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).NodeValue;
                return __retval;
            }
            set
            {
                AsInternal(new InterfaceTag<ISyndicationNode>()).NodeValue = value;
            }
        }

        public global::System.DateTimeOffset PublishedDate
        {
            get
            {
                var __retval = _default.PublishedDate;
                return __retval;
            }
            set
            {
                _default.PublishedDate = value;
            }
        }

        public global::Windows.Web.Syndication.ISyndicationText Rights
        {
            get
            {
                var __retval = _default.Rights;
                return __retval;
            }
            set
            {
                _default.Rights = value;
            }
        }

        public global::Windows.Web.Syndication.SyndicationFeed Source
        {
            get
            {
                var __retval = _default.Source;
                return __retval;
            }
            set
            {
                _default.Source = value;
            }
        }

        public global::Windows.Web.Syndication.ISyndicationText Summary
        {
            get
            {
                var __retval = _default.Summary;
                return __retval;
            }
            set
            {
                _default.Summary = value;
            }
        }

        public global::Windows.Web.Syndication.ISyndicationText Title
        {
            get
            {
                var __retval = _default.Title;
                return __retval;
            }
            set
            {
                _default.Title = value;
            }
        }

        /// <summary>
        /// Reports every interface as not overridable, so the first test in GetInterface only ever
        /// passes for IInspectable.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv is cleared first so it is zero on every NotHandled return.
            ppv = IntPtr.Zero;
            // IInspectable requests are left to the runtime's default handling.
            if(IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Queries the native object for the requested interface id; a non-negative HRESULT
            // means the native object supports it.
            if(((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using(objRef)
                {
                    // GetRef hands out its own reference through ppv, so disposing the temporary
                    // objRef afterwards does not invalidate the returned pointer.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // Unsupported interfaces return NotHandled so the runtime can continue its usual
            // lookup.
            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Builds a SingleInterfaceOptimizedObject over _inner for ISyndicationItem and casts it to
        /// that interface.
        /// </summary>
        private ISyndicationItem ipc() => (ISyndicationItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ISyndicationItem), _inner);
        /// <summary>
        /// Same pattern for ISyndicationNode, but when _inner is null it falls back to
        /// IWinRTObject.NativeObject.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationNode ipd() => (global::Windows.Web.Syndication.ISyndicationNode)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationNode), _inner ?? ((IWinRTObject)this).NativeObject);

        internal partial class _ISyndicationItemFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// The factory is created on first use through WeakLazy and shared by every constructor
            /// call that reads Instance.
            /// </summary>
            private static readonly WeakLazy<_ISyndicationItemFactory> _instance = new();
            internal static _ISyndicationItemFactory Instance => _instance.Value;

            IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory reports its native object as not unwrappable, the opposite of the outer
            /// class.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
