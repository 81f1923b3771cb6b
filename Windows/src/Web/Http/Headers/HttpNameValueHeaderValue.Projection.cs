/*
 * Projects the Windows Runtime name/value header value type into .NET. The two constructors call
 * the factory helper to create a new native object and wrap it. FromAbi, Parse and TryParse
 * produce instances from existing pointers or text; the parse pair goes through the statics
 * helper. Name and Value read and write through _default, ToString uses an IStringable wrapper,
 * and equality compares native pointers. The static constructor sets _factory before any static
 * member runs, which is what lets As<I> query it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
using WinRT.Interop;
using Windows.Foundation.Metadata;

namespace Windows.Web.Http.Headers
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(nameof(_default))]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class HttpNameValueHeaderValue : global::Windows.Foundation.IStringable, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Pointer that identifies the native object, used by ==, Equals and GetHashCode. It falls
        /// back to IWinRTObject.NativeObject when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IHttpNameValueHeaderValue _default => _defaultLazy.Value;

        /// <summary>
        /// The construction steps run in an immediately invoked lambda because a this(...)
        /// initializer accepts only an expression, yet creating the object needs statements and
        /// try/finally. The lambda's object reference is passed to the IObjectReference constructor
        /// before this body runs.
        /// </summary>
        public HttpNameValueHeaderValue(string name) : 
                this(((Func<IObjectReference>)(() =>
                {
                    // The factory returns a raw pointer to the newly created native object.
                    IntPtr ptr = _IHttpNameValueHeaderValueFactory.Instance.CreateFromName(name);
                    try
                    {
                        return ComWrappersSupport.GetObjectReferenceForInterface(ptr);
                    }
                    finally
                    {
                        // Runs whether or not wrapping succeeded. The raw pointer from the factory
                        // is released here, and only the object reference created above keeps the
                        // native object.
                        MarshalInspectable<object>.DisposeAbi(ptr);
                    }
                }))())
        {
            // Ties this managed instance to its native pointer. This must follow the chained
            // constructor, because ThisPtr needs _inner to be set.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Same sequence as the name-only constructor, but with the factory method that also takes
        /// a value.
        /// </summary>
        public HttpNameValueHeaderValue(string name, string value) : 
                this(((Func<IObjectReference>)(() =>
                {
                    IntPtr ptr = _IHttpNameValueHeaderValueFactory.Instance.CreateFromNameWithValue(name, value);
                    try
                    {
                        return ComWrappersSupport.GetObjectReferenceForInterface(ptr);
                    }
                    finally
                    {
                        MarshalInspectable<object>.DisposeAbi(ptr);
                    }
                }))())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the activation factory in _factory to interface I. The static constructor
        /// guarantees _factory is set before this runs.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Creates a <see cref="Windows.Web.Http.Headers.HttpNameValueHeaderValue"/> from the given <see cref="IntPtr"/>.
        /// </summary>
        public static global::Windows.Web.Http.Headers.HttpNameValueHeaderValue FromAbi(IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.Web.Http.Headers.HttpNameValueHeaderValue>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Compares native pointers, with a null reference treated as IntPtr.Zero. Two wrappers
        /// over one native object are equal, and null == null is true.
        /// </summary>
        public static bool operator ==(global::Windows.Web.Http.Headers.HttpNameValueHeaderValue x, global::Windows.Web.Http.Headers.HttpNameValueHeaderValue y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(global::Windows.Web.Http.Headers.HttpNameValueHeaderValue x, global::Windows.Web.Http.Headers.HttpNameValueHeaderValue y) => !(x == y);

        public bool Equals(global::Windows.Web.Http.Headers.HttpNameValueHeaderValue other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.Web.Http.Headers.HttpNameValueHeaderValue that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private IHttpNameValueHeaderValue AsInternal(InterfaceTag<IHttpNameValueHeaderValue> _) => _default;
        private global::Windows.Foundation.IStringable AsInternal(InterfaceTag<global::Windows.Foundation.IStringable> _) => ((Lazy<global::Windows.Foundation.IStringable>)_lazyInterfaces[typeof(global::Windows.Foundation.IStringable)]).Value;

        /// <summary>
        /// Parsing runs in the native statics implementation; nothing is checked on the managed
        /// side first.
        /// </summary>
        public static HttpNameValueHeaderValue Parse(string input)
        {
            return _IHttpNameValueHeaderValueStatics.Instance.Parse(input);
        }
        /// <summary>
        /// Returns the native success flag, with the result in nameValueHeaderValue.
        /// </summary>
        public static bool TryParse(string input, out global::Windows.Web.Http.Headers.HttpNameValueHeaderValue nameValueHeaderValue)
        {
            return _IHttpNameValueHeaderValueStatics.Instance.TryParse(input, out nameValueHeaderValue);
        }
        public override string ToString()
        {
            return AsInternal(default(InterfaceTag<global::Windows.Foundation.IStringable>)).ToString();
        }
        string global::Windows.Foundation.IStringable.ToString()
        {
            return ToString();
        }

        /// <summary>
        /// Read-only here; the only way to supply a name is through the constructors.
        /// </summary>
        public string Name
        {
            get
            {
                return _default.Name;
            }
        }
        public string Value
        {
            get
            {
                return _default.Value;
            }
            // Writes directly to the native object, so every wrapper over the same pointer sees
            // the new value.
            set
            {
                _default.Value = value;
            }
        }

        /// <summary>
        /// Returns false for every IID, so GetInterface sets aside only IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// IInspectable is left NotHandled. Other IIDs go to TryAs on the native object, where a
        /// non-negative HRESULT means success and the GetRef pointer is returned in ppv. The
        /// temporary reference is disposed by the using block. A failure leaves ppv zero.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid) { return CustomQueryInterfaceResult.NotHandled; }
            if (((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0) { using (objRef) { ppv = objRef.GetRef(); return CustomQueryInterfaceResult.Handled; } }
            return CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Runs before the first instance or static member is used, so both As&lt;I&gt; and the
        /// helpers can count on _factory.
        /// </summary>
        static HttpNameValueHeaderValue()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.Web.Http.Headers", "Windows.Web.Http.Headers.HttpNameValueHeaderValue");
        }
        internal partial class _IHttpNameValueHeaderValueFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Helper wrapper for the factory interface that the constructors call through
            /// Instance.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            internal static _IHttpNameValueHeaderValueFactory Instance => _instance.Value;
            private static WeakLazy<_IHttpNameValueHeaderValueFactory> _instance = new WeakLazy<_IHttpNameValueHeaderValueFactory>();

            IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Returns false, unlike the true reported by the main class.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;
        }

        internal partial class _IHttpNameValueHeaderValueStatics : IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// The cast through object leaves support for IHttpNameValueHeaderValueStatics to be
            /// resolved at run time through IDynamicInterfaceCastable. Parse and TryParse call
            /// through this property.
            /// </summary>
            internal static IHttpNameValueHeaderValueStatics Instance => (IHttpNameValueHeaderValueStatics)(object)_instance.Value;
            private static WeakLazy<_IHttpNameValueHeaderValueStatics> _instance = new WeakLazy<_IHttpNameValueHeaderValueStatics>();

            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
        }

        /// <summary>
        /// Wraps _inner for the default interface used by Name, Value and the AsInternal overload
        /// for IHttpNameValueHeaderValue.
        /// </summary>
        private IHttpNameValueHeaderValue CreateDefaultInterface()
        {
            return (IHttpNameValueHeaderValue)(object)new SingleInterfaceOptimizedObject(typeof(IHttpNameValueHeaderValue), _inner);
        }
        /// <summary>
        /// IStringable view for ToString, built over _inner or, when _inner is null, over
        /// NativeObject.
        /// </summary>
        private global::Windows.Foundation.IStringable CreateStringableInterface()
        {
            return (global::Windows.Foundation.IStringable)(object)new SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.IStringable), _inner ?? ((IWinRTObject)this).NativeObject);
        }
    }
}
