/*
 * Wraps a native LinearPointKeyFrame so it can be handled as a managed PointKeyFrame. The default
 * constructor activates a native instance, and the internal constructor narrows it to
 * ILinearPointKeyFrame and stores it in _inner. The wrapper then registers itself so that native
 * pointer maps back to it. Calls on the frame's own interface go through _default, which is built
 * lazily over _inner. Pointer comparison drives equality and hashing, and GetInterface forwards
 * native queries that neither IInspectable nor the base class claims.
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
    public sealed partial class LinearPointKeyFrame : global::Windows.UI.Xaml.Media.Animation.PointKeyFrame, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer of the wrapped interface, taken from _inner; all equality and hashing go
        /// through it.
        /// </summary>
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame _default => _defaultLazy.Value;
        /// <summary>
        /// The internal constructor runs first and sets _inner, so registration here sees a valid
        /// ThisPtr.
        /// </summary>
        public LinearPointKeyFrame() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.LinearPointKeyFrame>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Null for pointer zero; otherwise MarshalInspectable returns the wrapper for the pointer.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.LinearPointKeyFrame FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.LinearPointKeyFrame>.FromAbi(thisPtr);
        }
        /// <summary>
        /// PointKeyFrame gets the DerivedComposed marker instead of a reference; objRef is queried
        /// for the IID from ILinearPointKeyFrame's helper type, and _default stays unbuilt until
        /// first read.
        /// </summary>
        internal LinearPointKeyFrame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame>(() => (global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Null sides become pointer zero, so two nulls are equal and two wrappers are equal
        /// exactly when their pointers match.
        /// </summary>
        public static bool operator ==(LinearPointKeyFrame x, LinearPointKeyFrame y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(LinearPointKeyFrame x, LinearPointKeyFrame y) => !(x == y);
        public bool Equals(LinearPointKeyFrame other) => this == other;
        public override bool Equals(object obj) => obj is LinearPointKeyFrame other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame> _) => _default;
        /// <summary>
        /// Keeps PointKeyFrame's decision on which IIDs GetInterface leaves to the default
        /// handling.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// ppv is zeroed first so callers see zero whenever the result is NotHandled.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT is success; the caller owns the reference from GetRef, and
            // the using block releases objRef's temporary one.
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
        /// Builds the same single-interface wrapper that backs _default.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame CreateDefaultInterface() => (global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Animation.ILinearPointKeyFrame), _inner);
    }
}
