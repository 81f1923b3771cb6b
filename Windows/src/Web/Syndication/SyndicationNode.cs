/*
 * Wraps a native Windows Runtime syndication node, a generic element with name, namespace, value,
 * base Uri, language and extension lists that can be serialized with GetXmlDocument. Here
 * ISyndicationNode is the default interface, so every member forwards straight to _default. This
 * differs from the item and link wrappers, which reach node members through a separate lookup.
 * Construction either activates an empty node or calls a nested factory with name, namespace and
 * value, then registers this wrapper for the native pointer. Equality and hashing use that
 * pointer.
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
    public sealed partial class SyndicationNode : global::Windows.Web.Syndication.ISyndicationNode, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used for identity, taken from _inner or, when that is null, from
        /// IWinRTObject.NativeObject.
        /// </summary>
        private IntPtr ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Default view of the native node, read through _defaultLazy; because it is
        /// ISyndicationNode itself, no secondary interface lookup is needed.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationNode _default => _defaultLazy.Value;

        /// <summary>
        /// Activates an empty native node; registration in the body depends on the reference stored
        /// by the chained constructor.
        /// </summary>
        public SyndicationNode() : this(WinRT.ActivationFactory<SyndicationNode>.ActivateInstance<Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Immediately invoked lambda so that factory creation and cleanup fit in the constructor
        /// initializer.
        /// </summary>
        public SyndicationNode(global::System.String nodeName, global::System.String nodeNamespace, global::System.String nodeValue) : this(new global::System.Func<IObjectReference>(() =>
            {
                // One factory call sets name, namespace and value together.
                var result = _ISyndicationNodeFactory.Instance.CreateSyndicationNode(nodeName, nodeNamespace, nodeValue);
                try
                {
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    // The raw factory result is released in finally, so only the object reference
                    // keeps the native node alive.
                    MarshalInspectable<object>.DisposeAbi(result);
                }
            })())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null rather than a wrapper.
        /// </summary>
        public static SyndicationNode FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : MarshalInspectable<SyndicationNode>.FromAbi(thisPtr);

        /// <summary>
        /// Pointer comparison with null treated as zero, so wrappers over one native node are equal
        /// and two nulls are equal.
        /// </summary>
        public static bool operator ==(SyndicationNode x, SyndicationNode y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(SyndicationNode x, SyndicationNode y) => !(x == y);
        public bool Equals(SyndicationNode other) => this == other;
        public override bool Equals(object obj) => obj is SyndicationNode other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Unlike the item and link wrappers, the ISyndicationNode view is simply _default.
        /// </summary>
        private ISyndicationNode AsInternal(InterfaceTag<ISyndicationNode> _) => _default;

        public global::Windows.Data.Xml.Dom.XmlDocument GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format)
        {
            // Calls the default interface directly in the requested format, without the
            // _lazyInterfaces lookup.
            var __retval = _default.GetXmlDocument(format);
            return __retval;
        }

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
                var __retval = _default.AttributeExtensions;
                return __retval;
            }
        }

        public global::System.Uri BaseUri
        {
            get
            {
                var __retval = _default.BaseUri;
                return __retval;
            }
            set
            {
                _default.BaseUri = value;
            }
        }

        public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.ISyndicationNode> ElementExtensions
        {
            get
            {
                var __retval = _default.ElementExtensions;
                return __retval;
            }
        }

        public global::System.String Language
        {
            get
            {
                var __retval = _default.Language;
                return __retval;
            }
            set
            {
                _default.Language = value;
            }
        }

        public global::System.String NodeName
        {
            get
            {
                var __retval = _default.NodeName;
                return __retval;
            }
            set
            {
                _default.NodeName = value;
            }
        }

        public global::System.String NodeNamespace
        {
            get
            {
                var __retval = _default.NodeNamespace;
                return __retval;
            }
            set
            {
                _default.NodeNamespace = value;
            }
        }

        public global::System.String NodeValue
        {
            get
            {
                var __retval = _default.NodeValue;
                return __retval;
            }
            set
            {
                _default.NodeValue = value;
            }
        }

        bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Only IInspectable is deferred to the runtime, because IsOverridableInterface always
            // returns false.
            if(IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native node supports the requested id.
            if(((IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using(objRef)
                {
                    // ppv receives its own reference, so it survives the disposal of objRef.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Builds a SingleInterfaceOptimizedObject over _inner for ISyndicationNode and casts it to
        /// that interface.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationNode ipg() => (global::Windows.Web.Syndication.ISyndicationNode)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationNode), _inner);

        internal partial class _ISyndicationNodeFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Factory instance created on first use through WeakLazy and reused by later calls.
            /// </summary>
            private static readonly WeakLazy<_ISyndicationNodeFactory> _instance = new();
            internal static _ISyndicationNodeFactory Instance => _instance.Value;

            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
        }
    }
}
