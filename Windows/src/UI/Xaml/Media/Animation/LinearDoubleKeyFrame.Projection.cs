/*
 * Wraps a native LinearDoubleKeyFrame so it can be used as a managed DoubleKeyFrame. Creating one
 * with the default constructor activates a native instance. The internal constructor then queries
 * it for ILinearDoubleKeyFrame and stores the result in _inner, after which the wrapper registers
 * itself for that pointer. _default wraps _inner lazily for calls on the frame's own interface.
 * Two wrappers are equal when they hold the same native pointer, and GetInterface passes native
 * queries on to _inner except those reserved by the base or IInspectable.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // unused private method/field
#pragma warning disable 0414 // unused private field
#pragma warning disable 0649 // CS0649: Field is never assigned to

using System;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class LinearDoubleKeyFrame : global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity of the wrapper: the native pointer held by _inner, used by equality and
        /// hashing.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame _default => _defaultLazy.Value;
        /// <summary>
        /// Chains first into the internal constructor so _inner exists before ThisPtr is read for
        /// registration.
        /// </summary>
        public LinearDoubleKeyFrame() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.LinearDoubleKeyFrame>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer yields null; a nonzero one is marshaled to a managed wrapper by
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.LinearDoubleKeyFrame FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.LinearDoubleKeyFrame>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Hands the DerivedComposed marker to DoubleKeyFrame in place of a reference, narrows
        /// objRef to the IID from ILinearDoubleKeyFrame's helper type, and defers the _default
        /// wrapper to its first use.
        /// </summary>
        internal LinearDoubleKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// With nulls mapped to zero, null == null holds, while null against a wrapper over pointer
        /// P compares zero with P and fails.
        /// </summary>
        public static bool operator ==(LinearDoubleKeyFrame x, LinearDoubleKeyFrame y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(LinearDoubleKeyFrame x, LinearDoubleKeyFrame y) => !(x == y);
        public bool Equals(LinearDoubleKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is LinearDoubleKeyFrame other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame> _) => _default;
        /// <summary>
        /// Uses DoubleKeyFrame's rule for which IIDs GetInterface must leave to the default
        /// handling.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Starting ppv at zero keeps the out value defined on every unhandled path.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On a non-negative HRESULT, GetRef gives the caller an owned reference and disposing
            // objRef releases the temporary one.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Produces the same wrapper over _inner that the lazy factory from the internal
        /// constructor builds.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearDoubleKeyFrame), _inner);
    }
}
