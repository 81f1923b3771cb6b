/*
 * Declares SyndicationText, a managed wrapper over a Windows Runtime text object, with
 * constructors for an empty object, plain text, and text with an explicit SyndicationTextType.
 * Construction gets a native reference first, passes it to the chained constructor, then registers
 * the wrapper under its pointer and initializes it. Equality, hashing and FromAbi key on that
 * native pointer, so wrappers for the same native object are interchangeable in comparisons and
 * hash sets. A nested factory class provides the shared instance used by the two parameterized
 * constructors.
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
    public sealed partial class SyndicationText : global::Windows.Web.Syndication.ISyndicationText,
            global::Windows.Web.Syndication.ISyndicationNode,
            global::System.Runtime.InteropServices.ICustomQueryInterface,
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when set and NativeObject otherwise; the identity members below all depend
        /// on this pointer.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.Web.Syndication.ISyndicationText _default => _defaultLazy.Value;

        /// <summary>
        /// The chained constructor runs before this body, so by the time ThisPtr is read for
        /// registration the activated reference is already available.
        /// </summary>
        public SyndicationText() :
            this(global::WinRT.ActivationFactory<global::Windows.Web.Syndication.SyndicationText>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Constructor initializers must be expressions, hence the immediately invoked lambda
        /// around the factory call. Its finally block disposes the raw return value even when
        /// obtaining the object reference fails.
        /// </summary>
        public SyndicationText(string text) :
            this(new global::System.Func<global::WinRT.IObjectReference>(() => {
                var __retval = _ISyndicationTextFactory.Instance.CreateSyndicationText(text);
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
        /// Same shape, but CreateSyndicationTextEx also receives the text type.
        /// </summary>
        public SyndicationText(string text, global::Windows.Web.Syndication.SyndicationTextType type) :
            this(new global::System.Func<global::WinRT.IObjectReference>(() => {
                var __retval = _ISyndicationTextFactory.Instance.CreateSyndicationTextEx(text, type);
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
        unsafe internal partial class _ISyndicationTextFactory : global::WinRT.IWinRTObject,
                global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            internal static _ISyndicationTextFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Creating the WeakLazy in the static constructor means _instance is set before the
            /// first Instance read.
            /// </summary>
            static _ISyndicationTextFactory()
            {
                _instance = new global::WinRT.WeakLazy<_ISyndicationTextFactory>();
            }
        }

        /// <summary>
        /// Hashing the pointer keeps GetHashCode consistent with ==, which compares the same
        /// pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        public static global::Windows.Web.Syndication.SyndicationText FromAbi(nint thisPtr) =>
            thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.Web.Syndication.SyndicationText>.FromAbi(thisPtr);
        /// <summary>
        /// Null on either side is treated as pointer zero, so null == null holds and null differs
        /// from any wrapper with a nonzero pointer.
        /// </summary>
        public static bool operator ==(SyndicationText x, SyndicationText y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(SyndicationText x, SyndicationText y) => !(x == y);
        public bool Equals(global::Windows.Web.Syndication.SyndicationText other) => this == other;
        public override bool Equals(object obj) => obj is SyndicationText that && this == that;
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
