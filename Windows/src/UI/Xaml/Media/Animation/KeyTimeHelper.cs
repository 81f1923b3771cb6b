/*
 * Gives managed code the static key-time helpers of the native KeyTimeHelper class, and wraps
 * native instances of it that come back through the ABI. FromTimeSpan forwards to the statics
 * interface, which _IKeyTimeHelperStatics reaches through a lazily built singleton. As<I> asks the
 * activation factory, created once in the static constructor, for any other interface. Instance
 * wrappers compare and hash by native pointer, and GetInterface forwards native queries to _inner.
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
    public sealed partial class KeyTimeHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.IKeyTimeHelper _default => _defaultLazy.Value;
        /// <summary>
        /// Casts the class's activation factory to the requested interface I; _factory is set by
        /// the static constructor before any static member runs.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// The conversion is done natively; this only passes the TimeSpan on and returns the
        /// resulting KeyTime.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.KeyTime FromTimeSpan(global::System.TimeSpan timeSpan) => _IKeyTimeHelperStatics.Instance.FromTimeSpan(timeSpan);
        /// <summary>
        /// Zero maps to null; any other pointer goes through MarshalInspectable to get or build a
        /// wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.KeyTimeHelper FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.KeyTimeHelper>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null operands count as pointer zero, so null == null is true and null never equals a
        /// wrapper over a nonzero pointer.
        /// </summary>
        public static bool operator ==(KeyTimeHelper x, KeyTimeHelper y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(KeyTimeHelper x, KeyTimeHelper y) => !(x == y);
        public bool Equals(KeyTimeHelper other) => this == other;
        public override bool Equals(object obj) => obj is KeyTimeHelper other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.IKeyTimeHelper AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.IKeyTimeHelper> _) => _default;
        /// <summary>
        /// Returns false for every IID, so GetInterface declines only the IInspectable IID before
        /// forwarding.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// ppv starts at zero so the out value is defined on each NotHandled return.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On success GetRef yields an added reference owned by the caller; disposing objRef
            // releases only the temporary reference.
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
        static KeyTimeHelper()
        {
            // The factory is identified by the namespace and the full runtime class name.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media.Animation", "Windows.UI.Xaml.Media.Animation.KeyTimeHelper");
        }
        /// <summary>
        /// Builds the same single-interface wrapper over _inner that backs _default.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.IKeyTimeHelper CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.Animation.IKeyTimeHelper)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.IKeyTimeHelper), _inner);
        internal partial class _IKeyTimeHelperStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The WeakLazy value is cast through object, so the conversion to the statics
            /// interface is resolved at run time via IDynamicInterfaceCastable against _obj.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.Animation.IKeyTimeHelperStatics Instance => (global::Windows.UI.Xaml.Media.Animation.IKeyTimeHelperStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IKeyTimeHelperStatics()
            {
                // The statics wrapper itself is built only when Instance is first read.
                _instance = new global::WinRT.WeakLazy<_IKeyTimeHelperStatics>();
            }
        }
    }
}
