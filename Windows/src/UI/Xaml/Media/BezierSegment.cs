using System;
using WinRT;

namespace Windows.UI.Xaml.Media
{
#if false || false || NET5_0 || NET6_0_OR_GREATER || __WASM__
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class BezierSegment : global::Windows.UI.Xaml.Media.PathSegment, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IBezierSegment _default => _defaultLazy.Value;
        public unsafe BezierSegment() : this(global::WinRT.ActivationFactory<BezierSegment>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Provides a type-safe method for retrieval of system-generated or custom factory and statics interfaces.</summary>
        /// <typeparam name="I">The type of interface to retrieve.</typeparam>
        /// <returns>A reference to the requested interface if found; otherwise <c>null</c>.</returns>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>Identifies the Point1 dependency property.</summary>
        /// <returns>The identifier for the Point1 dependency property.</returns>
        public static global::Windows.UI.Xaml.DependencyProperty Point1Property
        {
            get => _IBezierSegmentStatics.Instance.Point1Property;
        }
        /// <summary>Identifies the Point2 dependency property.</summary>
        /// <returns>The identifier for the Point2 dependency property.</returns>
        public static global::Windows.UI.Xaml.DependencyProperty Point2Property
        {
            get => _IBezierSegmentStatics.Instance.Point2Property;
        }
        /// <summary>Identifies the Point3 dependency property.</summary>
        /// <returns>The identifier for the Point3 dependency property.</returns>
        public static global::Windows.UI.Xaml.DependencyProperty Point3Property
        {
            get => _IBezierSegmentStatics.Instance.Point3Property;
        }
        public static global::Windows.UI.Xaml.Media.BezierSegment FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Windows.UI.Xaml.Media.BezierSegment)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.BezierSegment>.FromAbi(thisPtr);
        }
        internal BezierSegment(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.IBezierSegment).GetHelperType()));
            _defaultLazy = new Lazy<IBezierSegment>(() => (IBezierSegment)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBezierSegment), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>Indicates whether one <see cref="global::Windows.UI.Xaml.Media.BezierSegment"/> value is equal to another.</summary>
        /// <param name="x">One value to compare with the y parameter.</param>
        /// <param name="y">One value to compare with the x parameter.</param>
        /// <returns>True if value of the two values is equal; otherwise, false.</returns>
        public static bool operator ==(global::Windows.UI.Xaml.Media.BezierSegment x, global::Windows.UI.Xaml.Media.BezierSegment y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>Indicates whether one <see cref="global::Windows.UI.Xaml.Media.BezierSegment"/> value is not equal to another.</summary>
        /// <param name="x">One value to compare with the y parameter.</param>
        /// <param name="y">One value to compare with the x parameter.</param>
        /// <returns>True if value of the two values is not equal; otherwise, false.</returns>
        public static bool operator !=(global::Windows.UI.Xaml.Media.BezierSegment x, global::Windows.UI.Xaml.Media.BezierSegment y) => !(x == y);
        /// <summary>Returns a value that indicates whether the current instance is equal to another <see cref="global::Windows.UI.Xaml.Media.BezierSegment"/> instance.</summary>
        /// <param name="other">An object to compare to this <see cref="global::Windows.UI.Xaml.Media.BezierSegment"/></param>
        /// <returns>True if the current instance is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(global::Windows.UI.Xaml.Media.BezierSegment other) => this == other;
        /// <summary>Returns a value that indicates whether the current instance is equal to a specified object.</summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>True if the current instance is equal to the obj parameter; otherwise, false.</returns>
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.BezierSegment that && this == that;
        /// <summary>Computes a hash value based off of the "this" pointer.</summary>
        /// <returns>The "this" pointer as a hash value.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IBezierSegment AsInternal(InterfaceTag<IBezierSegment> _) => _default;
        /// <summary>Gets the first control point of the bezier segment.</summary>
        public global::Windows.Foundation.Point Point1
        {
            get => _default.Point1;
            set => _default.Point1 = value;
        }
        /// <summary>Gets the second control point of the bezier segment and is animatable.</summary>
        /// <returns>A value that specifies the second control point of the bezier segment.</returns>
        public global::Windows.Foundation.Point Point2
        {
            get => _default.Point2;
            set => _default.Point2 = value;
        }
        /// <summary>Gets the end point of the bezier segment and is animatable.</summary>
        public global::Windows.Foundation.Point Point3
        {
            get => _default.Point3;
            set => _default.Point3 = value;
        }
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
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
        static BezierSegment()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.BezierSegment");
        }

        private IBezierSegment CreateDefaultInterface()
        {
            return (IBezierSegment)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBezierSegment), _inner);
        }
        internal partial class _IBezierSegmentStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static global::Windows.UI.Xaml.Media.IBezierSegmentStatics Instance => (global::Windows.UI.Xaml.Media.IBezierSegmentStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IBezierSegmentStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IBezierSegmentStatics>();
            }
        }
    }
#endif
}
