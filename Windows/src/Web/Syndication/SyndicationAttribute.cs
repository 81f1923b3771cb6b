/*
 * Wraps a native Windows Runtime syndication attribute object so managed code can read and write
 * its name, namespace and value. A new instance comes either from default activation or from the
 * nested factory called with three strings. In both cases the wrapper is then registered for its
 * native pointer. Property access goes through the _default interface view over _inner, and
 * QueryInterface requests are forwarded to the native reference. Equality and hashing compare
 * native pointers, not managed references.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0169 // never used
#pragma warning disable CS0649 // never assigned
#nullable enable
namespace Windows.Web.Syndication
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Linq;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation;
    using global::Windows.Web.Syndication;
    using global::WinRT;
    using global::WinRT.Interop;
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class SyndicationAttribute : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Takes the pointer from _inner when it is set, else from IWinRTObject.NativeObject.
        /// Equality, hashing and registration all use this value.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        public SyndicationAttribute() : this(global::WinRT.ActivationFactory<Windows.Web.Syndication.SyndicationAttribute>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Runs after the chained constructor, so ThisPtr already resolves through _inner. The
            // wrapper is registered for that pointer before the helper is initialized with _inner
            // and false.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public SyndicationAttribute(string attributeName, string attributeNamespace, string attributeValue) : this(new Func<WinRT.IObjectReference>(() => {
            // The factory returns a raw ABI value, which is converted into an object reference for
            // the chained constructor. The raw value is disposed in finally, so it is released
            // even if the conversion throws.
            var __unmarshalFactory = SyndicationAttribute._ISyndicationAttributeFactory.Instance.CreateSyndicationAttribute(attributeName, attributeNamespace, attributeValue);
            try
            {
                return ComWrappersSupport.GetObjectReferenceForInterface(__unmarshalFactory);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(__unmarshalFactory);
            }
        })())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer is turned into a wrapper by
        /// MarshalInspectable and cast to this type.
        /// </summary>
        public static Windows.Web.Syndication.SyndicationAttribute FromAbi(nint thisPtr) => thisPtr == default ? null : (Windows.Web.Syndication.SyndicationAttribute)global::WinRT.MarshalInspectable<Windows.Web.Syndication.SyndicationAttribute>.FromAbi(thisPtr);
        /// <summary>
        /// A null operand counts as pointer 0, so two nulls compare equal and null never equals a
        /// live wrapper. Two different managed wrappers over the same native pointer compare equal.
        /// </summary>
        public static bool operator ==(SyndicationAttribute x, SyndicationAttribute y) => (x is not null ? x.ThisPtr : default(nint)) == (y is not null ? y.ThisPtr : default(nint));
        public static bool operator !=(SyndicationAttribute x, SyndicationAttribute y) => !(x == y);
        public bool Equals(SyndicationAttribute other) => this == other;
        public override bool Equals(object obj) => obj is SyndicationAttribute that && this == that;
        /// <summary>
        /// Hashes the native pointer, so wrappers that compare equal under operator == give the
        /// same hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        IObjectReference IWinRTObject.NativeObject => _inner;
        bool IWinRTObject.HasUnwrappableNativeObject => true;

        private ISyndicationAttribute AsInternal(InterfaceTag<ISyndicationAttribute> _) => _default;
        internal partial class _ISyndicationAttributeFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Each read returns _instance.Value, so every three-string construction goes through
            /// whatever factory _instance holds.
            /// </summary>
            internal static _ISyndicationAttributeFactory Instance => _instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            private static readonly WinRT.WeakLazy<_ISyndicationAttributeFactory> _instance = new();
        }

        // Interface ISyndicationAttribute
        public string Name
        {
            // No managed copy is kept: each get and set of Name, Namespace and Value is forwarded
            // to the native object through _default.
            get => _default.Name;
            set => _default.Name = value;
        }
        public string Namespace
        {
            get => _default.Namespace;
            set => _default.Namespace = value;
        }
        public string Value
        {
            get => _default.Value;
            set => _default.Value = value;
        }
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // The IInspectable IID is left NotHandled so the runtime answers it itself.
            // IsOverridableInterface returns false for every IID, so it adds no cases here.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports the IID. GetRef supplies the
            // reference returned in ppv, and the using block disposes the temporary objRef.
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }

        private ISyndicationAttribute _default
        {
            get => _defaultLazy.Value;
        }

        /// <summary>
        /// Builds a single-interface view of _inner typed as ISyndicationAttribute.
        /// </summary>
        private ISyndicationAttribute CreateDefaultInterface() => (ISyndicationAttribute)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationAttribute), _inner);
    }
}
