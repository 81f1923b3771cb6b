/*
 * Wraps a native Windows Runtime syndication link so a link's Uri, relationship, title, media
 * type, length and resource language can be set and read from managed code. The no-argument
 * constructor activates the object directly. The other two constructors call a nested factory,
 * once with just a Uri and once with all link fields, then register this wrapper for the native
 * pointer. Link-specific properties forward to _default. The shared node members go through the
 * ISyndicationNode view held in _lazyInterfaces. Equality, hashing and interface queries work on
 * the native pointer.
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
    public sealed partial class SyndicationLink : global::Windows.Web.Syndication.ISyndicationNode, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for identity; it is read from _inner when set, otherwise from the
        /// IWinRTObject.NativeObject reference.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Default ISyndicationLink view, read through _defaultLazy; Uri, Title, Length and the
        /// other link fields go through it.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationLink _default => _defaultLazy.Value;

        /// <summary>
        /// Activates an empty native link; the body runs only after the chained constructor has
        /// stored the reference.
        /// </summary>
        public SyndicationLink() : this(WinRT.ActivationFactory<SyndicationLink>.ActivateInstance<Interop.IUnknownVftbl>())
        {
            // Needs ThisPtr, so it must follow the chained constructor; it maps the native pointer
            // back to this instance.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// The Uri-only factory path; the lambda is invoked at once so the try/finally can sit
        /// inside a constructor initializer.
        /// </summary>
        public SyndicationLink(global::System.Uri uri) : this(new global::System.Func<IObjectReference>(() =>
            {
                var result = _ISyndicationLinkFactory.Instance.CreateSyndicationLink(uri);
                try
                {
                    // Wraps the raw result in an object reference before the finally block
                    // releases the raw pointer.
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    // Releases the factory's raw result in every case, after the object reference
                    // has been taken or an exception has been raised.
                    MarshalInspectable<object>.DisposeAbi(result);
                }
            })())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Full factory path that sets all five link fields in a single native call; length is
        /// unsigned, so negative sizes cannot be passed.
        /// </summary>
        public SyndicationLink(global::System.Uri uri, global::System.String relationship, global::System.String title, global::System.String mediaType, global::System.UInt32 length) : this(new global::System.Func<IObjectReference>(() =>
            {
                // Uses CreateSyndicationLinkEx instead of CreateSyndicationLink; the two differ
                // only in which arguments they take.
                var result = _ISyndicationLinkFactory.Instance.CreateSyndicationLinkEx(uri, relationship, title, mediaType, length);
                try
                {
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    // Same release rule as the Uri-only constructor: only the object reference
                    // outlives this lambda.
                    MarshalInspectable<object>.DisposeAbi(result);
                }
            })())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise the pointer is marshaled into a
        /// SyndicationLink.
        /// </summary>
        public static SyndicationLink FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : MarshalInspectable<SyndicationLink>.FromAbi(thisPtr);

        /// <summary>
        /// Null operands are treated as IntPtr.Zero, so null == null is true and any two wrappers
        /// over the same native link are equal.
        /// </summary>
        public static bool operator ==(SyndicationLink x, SyndicationLink y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(SyndicationLink x, SyndicationLink y) => !(x == y);
        public bool Equals(SyndicationLink other) => this == other;
        public override bool Equals(object obj) => obj is SyndicationLink other && this == other;
        /// <summary>
        /// Hash is taken from the native pointer to match the equality rule.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Tag-selected overload mapping the ISyndicationLink view to _default.
        /// </summary>
        private ISyndicationLink AsInternal(InterfaceTag<ISyndicationLink> _) => _default;
        /// <summary>
        /// ISyndicationNode is a secondary interface here, so it is looked up in _lazyInterfaces by
        /// type.
        /// </summary>
        private ISyndicationNode AsInternal(InterfaceTag<ISyndicationNode> _) => _lazyInterfaces[typeof(global::Windows.Web.Syndication.ISyndicationNode)].Value;

        public global::Windows.Data.Xml.Dom.XmlDocument GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format)
        {
            // Serializes the link through the node view in the requested syndication format.
            var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).GetXmlDocument(format);
            return __retval;
        }

        /// <summary>
        /// Interface members delegate to the public members, keeping one call path for both.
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

        public global::System.Uri BaseUri
        {
            get
            {
                // Node properties on a link read and write through the node view, not _default.
                var __retval = AsInternal(new InterfaceTag<ISyndicationNode>()).BaseUri;
                return __retval;
            }
            set
            {
                AsInternal(new InterfaceTag<ISyndicationNode>()).BaseUri = value;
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

        public global::System.UInt32 Length
        {
            get
            {
                // Length is a UInt32 passed through unchanged in both directions.
                var __retval = _default.Length;
                return __retval;
            }
            set
            {
                _default.Length = value;
            }
        }

        public global::System.String MediaType
        {
            get
            {
                var __retval = _default.MediaType;
                return __retval;
            }
            set
            {
                _default.MediaType = value;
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

        public global::System.String Relationship
        {
            get
            {
                var __retval = _default.Relationship;
                return __retval;
            }
            set
            {
                // Relationship and the other string fields are forwarded without checks; a null
                // value goes to the native object as given.
                _default.Relationship = value;
            }
        }

        public global::System.String ResourceLanguage
        {
            get
            {
                var __retval = _default.ResourceLanguage;
                return __retval;
            }
            set
            {
                _default.ResourceLanguage = value;
            }
        }

        public global::System.String Title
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

        public global::System.Uri Uri
        {
            get
            {
                var __retval = _default.Uri;
                return __retval;
            }
            set
            {
                _default.Uri = value;
            }
        }

        /// <summary>
        /// Always false, so GetInterface defers only IInspectable to the runtime.
        /// </summary>
        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Lets the runtime answer IInspectable queries itself.
            if(IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Asks the native link for the interface id; success is any HRESULT of zero or more.
            if(((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using(objRef)
                {
                    // The returned pointer carries its own reference, which stays valid after
                    // objRef is disposed by the using block.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object rejects the id, letting the runtime try other routes.
            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Builds a SingleInterfaceOptimizedObject over _inner for ISyndicationLink and casts it to
        /// that interface.
        /// </summary>
        private ISyndicationLink ipe() => (ISyndicationLink)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ISyndicationLink), _inner);
        /// <summary>
        /// Node variant that falls back to IWinRTObject.NativeObject when _inner is null.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationNode ipf() => (global::Windows.Web.Syndication.ISyndicationNode)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationNode), _inner ?? ((IWinRTObject)this).NativeObject);

        internal partial class _ISyndicationLinkFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Lazily created factory shared by both parameterized constructors.
            /// </summary>
            private static readonly WeakLazy<_ISyndicationLinkFactory> _instance = new();
            internal static _ISyndicationLinkFactory Instance => _instance.Value;

            IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory's native object is reported as not unwrappable.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
