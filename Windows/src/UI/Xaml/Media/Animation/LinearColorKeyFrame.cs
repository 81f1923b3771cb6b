/*
 * Wraps a native LinearColorKeyFrame so it can stand wherever a managed ColorKeyFrame is expected.
 * The default constructor activates a native instance and chains into the internal constructor.
 * That constructor narrows the reference to ILinearColorKeyFrame and keeps it in _inner, and the
 * wrapper then registers itself against that pointer. Calls on the frame's own interface go
 * through _default, built lazily over _inner. Equality and hashing use the native pointer, and
 * GetInterface forwards native interface queries to _inner unless the base class claims them.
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
    public sealed partial class LinearColorKeyFrame : global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer of the wrapped interface; ==, Equals and GetHashCode all reduce to
        /// comparing or hashing it.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame _default => _defaultLazy.Value;
        /// <summary>
        /// The chained internal constructor sets _inner first, which the registration and Init
        /// calls below depend on.
        /// </summary>
        public LinearColorKeyFrame() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.LinearColorKeyFrame>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns null for a zero pointer; otherwise MarshalInspectable produces the managed
        /// wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.LinearColorKeyFrame FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.LinearColorKeyFrame>.FromAbi(thisPtr);
        }
        /// <summary>
        /// The base receives the DerivedComposed marker rather than an object reference; objRef is
        /// queried for the IID derived from ILinearColorKeyFrame's helper type, and _default is
        /// only built when first read.
        /// </summary>
        internal LinearColorKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Both sides fall back to pointer zero when null, so two nulls are equal and null differs
        /// from any wrapper over a nonzero pointer.
        /// </summary>
        public static bool operator ==(LinearColorKeyFrame x, LinearColorKeyFrame y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(LinearColorKeyFrame x, LinearColorKeyFrame y) => !(x == y);
        public bool Equals(LinearColorKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is LinearColorKeyFrame other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame> _) => _default;
        /// <summary>
        /// Defers to ColorKeyFrame's answer, which decides which IIDs GetInterface leaves
        /// unhandled.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// ppv is zeroed first so the out value is defined when the query is not handled.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is a non-negative HRESULT; GetRef returns a reference for the caller and the
            // using block drops objRef's temporary one.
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
        /// Creates the same single-interface wrapper as the lazy factory set in the internal
        /// constructor.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearColorKeyFrame), _inner);
    }
}
