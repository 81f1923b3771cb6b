/*
 * Wraps a native XAML polyline shape, exposing its FillRule and Points values and the identifiers
 * of both dependency properties. Construction goes through activation, and the internal
 * constructor queries the result for IPolyline and keeps that reference in _inner. The public
 * constructor then registers the wrapper against its pointer. Reads and writes pass through
 * _default, a lazy IPolyline view, while the native pointer drives ==, GetHashCode and the
 * interface lookups in GetInterface. Because the class is sealed, only this non-composed path
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using WinRT;
#nullable enable

namespace Windows.UI.Xaml.Shapes
{
    [Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Polyline : global::Windows.UI.Xaml.Shapes.Shape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// _inner is set by both constructors shown, so the pointer comes from it; the NativeObject
        /// branch is a fallback.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IPolyline _default => _defaultLazy.Value;
        /// <summary>
        /// The chained constructor has already set _inner, so ThisPtr is ready for the registration
        /// in the body.
        /// </summary>
        public Polyline() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<Polyline>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()) 
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static T As<T>()
        {
            // Goes to the runtime class factory made in the static constructor, not to an
            // instance.
            return _factory.AsInterface<T>();
        }

        /// Property FillRule
        public static global::Windows.UI.Xaml.DependencyProperty FillRuleProperty { get => _IPolylineStatics.Instance.FillRuleProperty; }

        /// Property Points
        public static global::Windows.UI.Xaml.DependencyProperty PointsProperty { get => _IPolylineStatics.Instance.PointsProperty; }

        public static global::Windows.UI.Xaml.Shapes.Polyline? FromAbi(nint thisPtr)
        {
            // A null native pointer yields null rather than a wrapper.
            if (thisPtr == (nint)0)
                return null;
            return (global::Windows.UI.Xaml.Shapes.Polyline)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Shapes.Polyline>.FromAbi(thisPtr);
        }
        internal Polyline(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the activated reference to IPolyline before storing it.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Shapes.IPolyline).GetHelperType()));
            // Lazy, so no IPolyline view exists until _default is first read.
            _defaultLazy = new Lazy<IPolyline>(()=> (IPolyline)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IPolyline), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        public override bool Equals(object? obj) => obj is global::Windows.UI.Xaml.Shapes.Polyline other && this == other;
        /// <summary>
        /// Equality depends only on native pointers. Two wrappers over one polyline compare equal,
        /// two nulls compare equal, and null matches a wrapper whose pointer is 0.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Shapes.Polyline? x, global::Windows.UI.Xaml.Shapes.Polyline? y) => x is not null ? x.ThisPtr == (y is not null ? y.ThisPtr : 0) : (y is null || y.ThisPtr == 0);
        public static bool operator !=(global::Windows.UI.Xaml.Shapes.Polyline? x, global::Windows.UI.Xaml.Shapes.Polyline? y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Shapes.Polyline? other) => this == other;
        /// <summary>
        /// Hashes the compared pointer, so equal wrappers share a hash.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, as Polyline is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Shapes.IPolyline AsInternal(global::Windows.UI.Xaml.Shapes.Polyline.InterfaceTag<global::Windows.UI.Xaml.Shapes.IPolyline> _) => _default;
        public global::Windows.UI.Xaml.Media.FillRule FillRule
        {
            get => _default.FillRule;
            // Each access is a call into the native polyline through _default.
            set => _default.FillRule = value;
        }
        public global::Windows.UI.Xaml.Media.PointCollection Points
        {
            get => _default.Points;
            // Assigning Points hands the collection object to the native setter; reading returns
            // the native side's collection.
            set => _default.Points = value;
        }
        protected override bool IsOverridableInterface(in Guid iid)
        {
            // Uses the base set unchanged.
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // These interfaces are declined with NotHandled and a zero ppv, leaving them to the
            // default handling.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative result means success: the caller gets a fresh reference from GetRef,
            // and the temporary objRef is disposed by using.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl>? objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static Polyline()
        {
            // Identifies the runtime class whose factory As<T> queries.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Shapes", "Windows.UI.Xaml.Shapes.Polyline");
        }
        internal partial class _IPolylineStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable 
        {
            /// <summary>
            /// The statics wrapper becomes IPolylineStatics through dynamic interface casting, and
            /// the two property identifiers come from it.
            /// </summary>
            internal static global::Windows.UI.Xaml.Shapes.IPolylineStatics Instance => (global::Windows.UI.Xaml.Shapes.IPolylineStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// Reports that the native object can't be unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPolylineStatics()
            {
                // Instance creates the statics wrapper on first access.
                _instance = new global::WinRT.WeakLazy<_IPolylineStatics>();
            }
        }
    }
}
