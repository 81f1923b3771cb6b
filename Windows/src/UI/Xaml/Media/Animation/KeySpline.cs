/*
 * Wraps a native KeySpline object so managed code can read and write its two control points. The
 * public constructor activates a native instance, and the internal constructor narrows that
 * reference to the IKeySpline interface and stores it in _inner. The wrapper then registers itself
 * for that pointer. Property calls go through _default, a single-interface wrapper over _inner
 * that is built only on first use. Equality and hashing compare native pointers, and GetInterface
 * answers native interface queries by forwarding them to _inner.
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
    public sealed partial class KeySpline : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer of the wrapped interface, read from _inner; equality and the hash
        /// code are keyed on it.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IKeySpline _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native instance and chains into the internal constructor, which must run
        /// first because the registration below reads ThisPtr from the _inner it sets.
        /// </summary>
        public KeySpline() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.KeySpline>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer becomes null instead of a wrapper; any other pointer is resolved through
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.KeySpline FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.KeySpline>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Passes the DerivedComposed marker to the base instead of an object reference, then
        /// queries objRef for the IID taken from IKeySpline's helper type; _defaultLazy defers
        /// building the call wrapper until a property is first used.
        /// </summary>
        internal KeySpline(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.IKeySpline))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.IKeySpline>(() => (global::Windows.UI.Xaml.Media.Animation.IKeySpline)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IKeySpline), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// A null operand counts as pointer zero: two nulls compare equal, null against a wrapper
        /// over pointer P compares zero with P and is false, and two wrappers over P are equal.
        /// </summary>
        public static bool operator ==(KeySpline x, KeySpline y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(KeySpline x, KeySpline y) => !(x == y);
        public bool Equals(KeySpline other) => this == other;
        public override bool Equals(object obj) => obj is KeySpline other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IKeySpline AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IKeySpline> _) => _default;
        /// <summary>
        /// Each get or set goes to the native object through _default; no value is cached in the
        /// wrapper.
        /// </summary>
        public global::Windows.Foundation.Point ControlPoint1
        {
            get => _default.ControlPoint1;
            set => _default.ControlPoint1 = value;
        }
        public global::Windows.Foundation.Point ControlPoint2
        {
            get => _default.ControlPoint2;
            set => _default.ControlPoint2 = value;
        }
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// ppv is cleared first so it holds zero on every NotHandled return.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and interfaces the base reports as overridable are left to the default
            // runtime handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the query succeeded; GetRef hands the caller its own
            // reference, while the using block releases the temporary one held by objRef.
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
        /// Builds the same single-interface wrapper that the lazy factory in the internal
        /// constructor creates.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IKeySpline CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.Animation.IKeySpline)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IKeySpline), _inner);
    }
}
