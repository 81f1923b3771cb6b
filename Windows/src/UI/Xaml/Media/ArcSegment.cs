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
    public sealed partial class ArcSegment : global::Windows.UI.Xaml.Media.PathSegment, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IArcSegment _default => _defaultLazy.Value;
        public unsafe ArcSegment() : this(global::WinRT.ActivationFactory<ArcSegment>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Provides a type-safe method for retrieval of system-generated or custom factory and statics interfaces.</summary>
        /// <typeparam name="I">The type of interface to retrieve.</typeparam>
        /// <returns>A reference to the requested interface if found; otherwise <c>null</c>.</returns>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>Identifies the IsLargeArc dependency property.</summary>
        /// <returns>The identifier for the IsLargeArc dependency property.</returns>
        public static global::Windows.UI.Xaml.DependencyProperty IsLargeArcProperty
        {
            get => _IArcSegmentStatics.Instance.IsLargeArcProperty;
        }
        /// <summary>Identifies the <see cref="Point"/> dependency property.</summary>
        /// <returns>The identifier for the <see cref="Point"/> dependency property.</returns>
        public static global::Windows.UI.Xaml.DependencyProperty PointProperty
        {
            get => _IArcSegmentStatics.Instance.PointProperty;
        }
        /// <summary>Identifies the RotationAngle dependency property.</summary>
        /// <returns>The identifier for the RotationAngle dependency property.</returns>
        public static global::Windows.UI.Xaml.DependencyProperty RotationAngleProperty
        {
            get => _IArcSegmentStatics.Instance.RotationAngleProperty;
        }
        /// <summary>Identifies the Size dependency property.</summary>
        /// <returns>The identifier for the <see cref="Size"/> dependency property. </returns>
        public static global::Windows.UI.Xaml.DependencyProperty SizeProperty
        {
            get => _IArcSegmentStatics.Instance.SizeProperty;
        }
        /// <summary>Identifies the SweepDirection dependency property.</summary>
        /// <returns>The identifier for the SweepDirection dependency property.</returns>
        public static global::Windows.UI.Xaml.DependencyProperty SweepDirectionProperty
        {
            get => _IArcSegmentStatics.Instance.SweepDirectionProperty;
        }
        public static global::Windows.UI.Xaml.Media.ArcSegment FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Windows.UI.Xaml.Media.ArcSegment)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.ArcSegment>.FromAbi(thisPtr);
        }
        internal ArcSegment(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.IArcSegment).GetHelperType()));
            _defaultLazy = new Lazy<IArcSegment>(() => (IArcSegment)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IArcSegment), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>Indicates whether one <see cref="global::Windows.UI.Xaml.Media.ArcSegment"/> value is equal to another.</summary>
        /// <param name="x">One value to compare with the y parameter.</param>
        /// <param name="y">One value to compare with the x parameter.</param>
        /// <returns>True if value of the two values is equal; otherwise, false.</returns>
        public static bool operator ==(global::Windows.UI.Xaml.Media.ArcSegment x, global::Windows.UI.Xaml.Media.ArcSegment y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>Indicates whether one <see cref="global::Windows.UI.Xaml.Media.ArcSegment"/> value is not equal to another.</summary>
        /// <param name="x">One value to compare with the y parameter.</param>
        /// <param name="y">One value to compare with the x parameter.</param>
        /// <returns>True if value of the two values is not equal; otherwise, false.</returns>
        public static bool operator !=(global::Windows.UI.Xaml.Media.ArcSegment x, global::Windows.UI.Xaml.Media.ArcSegment y) => !(x == y);
        /// <summary>Returns a value that indicates whether the current instance is equal to another <see cref="global::Windows.UI.Xaml.Media.ArcSegment"/> instance.</summary>
        /// <param name="other">An object to compare to this <see cref="global::Windows.UI.Xaml.Media.ArcSegment"/></param>
        /// <returns>True if the current instance is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(global::Windows.UI.Xaml.Media.ArcSegment other) => this == other;
        /// <summary>Returns a value that indicates whether the current instance is equal to a specified object.</summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>True if the current instance is equal to the obj parameter; otherwise, false.</returns>
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.ArcSegment that && this == that;
        /// <summary>Computes a hash value based off of the "this" pointer.</summary>
        /// <returns>The "this" pointer as a hash value.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IArcSegment AsInternal(InterfaceTag<IArcSegment> _) => _default;
        /// <summary>Gets an alternate way to specify the way that arc segments behave.</summary>
        /// <returns>True to calculate either the larger arc of the two possibilities (if <see cref="global::Windows.UI.Xaml.Media.ArcSegment.SweepDirection"/> is <see cref="global::Windows.UI.Xaml.Media.SweepDirection.Clockwise"/>) or to calculate the smaller of the two arcs (if <see cref="global::Windows.UI.Xaml.Media.ArcSegment.SweepDirection"/> is <see cref="global::Windows.UI.Xaml.Media.SweepDirection.Counterclockwise"/>). False to calculate the smaller of the two arcs (if <see cref="global::Windows.UI.Xaml.Media.ArcSegment.SweepDirection"/> is <see cref="global::Windows.UI.Xaml.Media.SweepDirection.Clockwise"/>) or to calculate the larger of the two arcs (if <see cref="global::Windows.UI.Xaml.Media.ArcSegment.SweepDirection"/> is <see cref="global::Windows.UI.Xaml.Media.SweepDirection.Counterclockwise"/>). The default is false.</returns>
        public bool IsLargeArc
        {
            get => _default.IsLargeArc;
            set => _default.IsLargeArc = value;
        }
        /// <summary>Gets the point at which the arc segment is drawn.</summary>
        /// <returns>The endpoint of the arc. The default is 0,0.</returns>
        public global::Windows.Foundation.Point Point
        {
            get => _default.Point;
            set => _default.Point = value;
        }
        /// <summary>Gets the amount, in degrees, that the ellipse of the arc is rotated relative to the current coordinate system.</summary>
        /// <returns>The rotation angle. The default is 0.0.</returns>
        public double RotationAngle
        {
            get => _default.RotationAngle;
            set => _default.RotationAngle = value;
        }
        /// <summary>Gets the X radius and Y radius of the arc's ellipse.</summary>
        /// <returns>The size of the ellipse that the arc is drawn along.</returns>
        public global::Windows.Foundation.Size Size
        {
            get => _default.Size;
            set => _default.Size = value;
        }
        /// <summary>Gets the direction in which the arc is swept out.</summary>
        /// <returns>Whether the direction of the arc ellipse is clockwise (<see cref="global::Windows.UI.Xaml.Media.SweepDirection.Clockwise"/>) or counterclockwise (<see cref="global::Windows.UI.Xaml.Media.SweepDirection.Counterclockwise"/>). The default is <see cref="global::Windows.UI.Xaml.Media.SweepDirection.Counterclockwise"/>.</returns>
        public global::Windows.UI.Xaml.Media.SweepDirection SweepDirection
        {
            get => _default.SweepDirection;
            set => _default.SweepDirection = value;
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
        static ArcSegment()
        {
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.ArcSegment");
        }

        private IArcSegment CreateDefaultInterface()
        {
            return (IArcSegment)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IArcSegment), _inner);
        }
        internal partial class _IArcSegmentStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static global::Windows.UI.Xaml.Media.IArcSegmentStatics Instance => (global::Windows.UI.Xaml.Media.IArcSegmentStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IArcSegmentStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IArcSegmentStatics>();
            }
        }
    }
#endif
}
