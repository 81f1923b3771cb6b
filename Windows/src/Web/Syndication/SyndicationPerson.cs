/*
 * Declares SyndicationPerson, a managed wrapper over a Windows Runtime person object. Each
 * constructor first obtains a native object reference, either from default activation or from the
 * factory's create calls, hands it to the chained constructor, and only then registers the wrapper
 * against its native pointer. Identity rests on that pointer: equality, hashing and FromAbi all
 * use it, so two wrappers over one native object compare equal. The nested factory class supplies
 * the shared instance that the named constructors call.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Simulate ref type size
#pragma warning disable 0414 // The private HResult member used for interop
#nullable enable
namespace Windows.Web.Syndication
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SyndicationPerson : global::Windows.Web.Syndication.ISyndicationNode,
            global::System.Runtime.InteropServices.ICustomQueryInterface,
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Prefers _inner and falls back to NativeObject only when _inner is null; equality and
        /// hashing read this value.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Each read goes through _defaultLazy, so the person view is created once, on first
        /// access.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationPerson _default => _defaultLazy.Value;

        /// <summary>
        /// Default activation produces the object reference, which the chained constructor
        /// receives; this body runs afterwards, so ThisPtr already has a reference to read when the
        /// wrapper is registered and Init is called.
        /// </summary>
        public SyndicationPerson() : 
                this(global::WinRT.ActivationFactory<global::Windows.Web.Syndication.SyndicationPerson>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A constructor initializer accepts only expressions, so the create call and its
        /// try/finally are wrapped in a lambda that is invoked at once. The finally releases the
        /// raw result with DisposeAbi even if building the object reference throws.
        /// </summary>
        public SyndicationPerson(string name) :
            this(new global::System.Func<global::WinRT.IObjectReference>(() => {
                var __retval = _ISyndicationPersonFactory.Instance.CreateSyndicationPerson(name);
                try
                {
                    return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                }
                finally
                {
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }).Invoke())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Same pattern, with name, email and URI passed to CreateSyndicationPersonEx.
        /// </summary>
        public SyndicationPerson(string name, string email, global::System.Uri uri) :
            this(new global::System.Func<global::WinRT.IObjectReference>(() => {
                var __retval = _ISyndicationPersonFactory.Instance.CreateSyndicationPersonEx(name, email, uri);
                try
                {
                    return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                }
                finally
                {
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                }
            }).Invoke())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        unsafe internal partial class _ISyndicationPersonFactory : global::WinRT.IWinRTObject,
                global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            internal static _ISyndicationPersonFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// The static constructor assigns _instance before any static member is used, so
            /// Instance always finds a holder to read Value from.
            /// </summary>
            static _ISyndicationPersonFactory()
            {
                _instance = new global::WinRT.WeakLazy<_ISyndicationPersonFactory>();
            }
        }

        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// A zero pointer yields null without calling into the marshaler.
        /// </summary>
        public static global::Windows.Web.Syndication.SyndicationPerson FromAbi(nint thisPtr) =>
            thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Syndication.SyndicationPerson>.FromAbi(thisPtr);
        /// <summary>
        /// A null operand counts as pointer zero: two nulls are equal, and null never equals a
        /// wrapper whose pointer is nonzero.
        /// </summary>
        public static bool operator ==(SyndicationPerson x, SyndicationPerson y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SyndicationPerson x, SyndicationPerson y) => !(x == y);
        public bool Equals(global::Windows.Web.Syndication.SyndicationPerson other) => this == other;
        public override bool Equals(object obj) => obj is SyndicationPerson that && this == that;
        /// <summary>
        /// Reports true here, while the nested factory reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0414
