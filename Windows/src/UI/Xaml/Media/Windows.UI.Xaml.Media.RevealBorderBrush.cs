/*
 * Wraps a native Windows Runtime RevealBorderBrush object so .NET code can create it, compare it
 * and answer interface queries on it. The public constructor asks the nested factory for a new
 * native object and stores the returned reference in _inner. The typed default interface is built
 * lazily from that reference on first use. Equality and hashing compare native pointers, so two
 * wrappers over one native object are equal. Queries arriving from native code are answered from
 * the inner object, except for IIDs that the base type lets a subclass supply.
 */
#pragma warning disable CS0108
using System;
using System.Runtime.InteropServices;
using WinRT;

namespace Windows.UI.Xaml.Media
{
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class RevealBorderBrush : global::Windows.UI.Xaml.Media.RevealBrush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reads the pointer from _inner when it is set; when _inner is null, it reads the pointer
        /// through the IWinRTObject NativeObject property instead.
        /// </summary>
        private IntPtr ThisPtr
        {
            get
            {
                if ((object)_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::Windows.UI.Xaml.Media.IRevealBorderBrush _default => _defaultLazy.Value;
        /// <summary>
        /// The base is called with DerivedComposed, whose RevealBrush constructor only sets up lazy
        /// state and creates no native object, so the native object is made once, here.
        /// </summary>
        public RevealBorderBrush() : base(global::WinRT.DerivedComposed.Instance)
        {
            // The managed object is passed to CreateInstance only when GetType() is a subclass; an
            // exact RevealBorderBrush passes null.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Media.RevealBorderBrush) ? this : default;
            var __unk = global::Windows.UI.Xaml.Media.RevealBorderBrush._IRevealBorderBrushFactory.Instance.CreateInstance(__this, out var inner);
            try
            {
                // Init receives whether this is a subclass, together with both pointers from
                // CreateInstance, and produces _inner.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.Media.RevealBorderBrush), this, __unk, inner, out _inner);
                _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.IRevealBorderBrush>(() => (global::Windows.UI.Xaml.Media.IRevealBorderBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRevealBorderBrush), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The reference returned in inner is released in finally, so it is dropped even
                // when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// A zero pointer maps to null, and any other pointer is resolved through
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.RevealBorderBrush FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == default)
            {
                return default;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.RevealBorderBrush>.FromAbi(thisPtr); 
        }

        /// <summary>
        /// Wraps a native reference that already exists: objRef is queried for the
        /// IRevealBorderBrush IID so that _inner holds that interface, and the factory is not
        /// called.
        /// </summary>
        protected internal RevealBorderBrush(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance) 
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IRevealBorderBrush))));
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.IRevealBorderBrush>(() => (global::Windows.UI.Xaml.Media.IRevealBorderBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IRevealBorderBrush), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// A null operand counts as a zero pointer, so null == null is true, and a wrapper with a
        /// nonzero pointer never equals null.
        /// </summary>
        public static bool operator ==(RevealBorderBrush x, RevealBorderBrush y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(RevealBorderBrush x, RevealBorderBrush y) => !(x == y);
        public bool Equals(RevealBorderBrush other) => this == other;
        public override bool Equals(object obj) => obj is RevealBorderBrush other && this == other;
        /// <summary>
        /// This uses the same ThisPtr as ==, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// This is the base call for subclasses that create the native object themselves. It leaves
        /// _inner unset and builds the default interface as an IInspectable over NativeObject
        /// instead of over _inner.
        /// </summary>
        protected RevealBorderBrush(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new Lazy<global::Windows.UI.Xaml.Media.IRevealBorderBrush>(() => (global::Windows.UI.Xaml.Media.IRevealBorderBrush)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Only an exact RevealBorderBrush reports true; every subclass instance reports false.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(Windows.UI.Xaml.Media.RevealBorderBrush);
        global::WinRT.IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Returning _default forces the lazy default interface to be created on first call.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IRevealBorderBrush AsInternal(global::WinRT.Interop._Module.InterfaceTag<global::Windows.UI.Xaml.Media.IRevealBorderBrush> _) => _default;
        
        protected override bool IsOverridableInterface(Guid iid) =>
            base.IsOverridableInterface(iid);
        /// <summary>
        /// IIDs that the base marks overridable, and the IInspectable IID, return NotHandled so the
        /// default handling answers them; any other IID is looked up on the native object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, so zero or a positive value means the native object
            // supports the IID.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands an added reference to the caller through ppv, and objRef is
                    // then disposed by the using block.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

#pragma warning disable CA1416
        internal partial class _IRevealBorderBrushFactory : global::WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// The factory wrapper is created on first access through a WeakLazy.
            /// </summary>
            internal static _IRevealBorderBrushFactory Instance => _instance.Value;
            IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Creating the WeakLazy here means Instance always has a holder to read from.
            /// </summary>
            static _IRevealBorderBrushFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IRevealBorderBrushFactory>();
            }
        }
    }
}
