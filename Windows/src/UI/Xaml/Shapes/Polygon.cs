/*
 * Wraps a native XAML polygon shape, giving managed code its FillRule and Points values and the
 * dependency-property identifiers for both. The public constructor activates a native instance and
 * hands it to the internal constructor, which narrows it to IPolygon and stores it in _inner. The
 * constructor body then registers this wrapper against that pointer. Property calls go through
 * _default, a lazy IPolygon view over _inner. The class is sealed, so there is no composed
 * subclass path, and equality, hashing and interface queries all rest on the native object.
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
    public sealed partial class Polygon : global::Windows.UI.Xaml.Shapes.Shape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Every constructor shown sets _inner, so the NativeObject branch acts only as a fallback;
        /// equality and hashing read this pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IPolygon _default => _defaultLazy.Value;
        /// <summary>
        /// Activation and the internal constructor run before this body, so _inner and ThisPtr are
        /// already valid when the registration below reads them.
        /// </summary>
        public Polygon() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<Polygon>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()) 
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the class's activation factory, not an instance, for T.
        /// </summary>
        public static T As<T>()
        {
            return _factory.AsInterface<T>();
        }

        /// Property FillRule
        public static global::Windows.UI.Xaml.DependencyProperty FillRuleProperty { get => _IPolygonStatics.Instance.FillRuleProperty; }

        /// Property Points
        public static global::Windows.UI.Xaml.DependencyProperty PointsProperty { get => _IPolygonStatics.Instance.PointsProperty; }

        public static global::Windows.UI.Xaml.Shapes.Polygon? FromAbi(nint thisPtr)
        {
            // A zero pointer gives null.
            if (thisPtr == (nint)0)
                return null;
            return (global::Windows.UI.Xaml.Shapes.Polygon)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Shapes.Polygon>.FromAbi(thisPtr);
        }
        internal Polygon(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The activated reference is queried for IPolygon, and that narrowed reference becomes
            // _inner.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Shapes.IPolygon).GetHelperType()));
            // The IPolygon view is built on first use of _default.
            _defaultLazy = new Lazy<IPolygon>(()=> (IPolygon)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IPolygon), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        public override bool Equals(object? obj) => obj is global::Windows.UI.Xaml.Shapes.Polygon other && this == other;
        /// <summary>
        /// Native pointers decide equality: wrappers of one native polygon are equal, null equals
        /// null, and null equals a wrapper whose pointer is 0.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Shapes.Polygon? x, global::Windows.UI.Xaml.Shapes.Polygon? y) => x is not null ? x.ThisPtr == (y is not null ? y.ThisPtr : 0) : (y is null || y.ThisPtr == 0);
        public static bool operator !=(global::Windows.UI.Xaml.Shapes.Polygon? x, global::Windows.UI.Xaml.Shapes.Polygon? y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Shapes.Polygon? other) => this == other;
        /// <summary>
        /// Uses the pointer that == compares, keeping hashes consistent with equality.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();
        /// <summary>
        /// Always true here, since Polygon is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Shapes.IPolygon AsInternal(global::Windows.UI.Xaml.Shapes.Polygon.InterfaceTag<global::Windows.UI.Xaml.Shapes.IPolygon> _) => _default;
        public global::Windows.UI.Xaml.Media.FillRule FillRule
        {
            // Reads and writes go to the native object through _default.
            get => _default.FillRule;
            set => _default.FillRule = value;
        }
        public global::Windows.UI.Xaml.Media.PointCollection Points
        {
            get => _default.Points;
            // The setter passes the given collection object to the native polygon, and the getter
            // reads back whatever collection the native side holds.
            set => _default.Points = value;
        }
        protected override bool IsOverridableInterface(in Guid iid)
        {
            // No interfaces are added beyond the base's.
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable return NotHandled, with ppv left zero.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On a non-negative result, GetRef gives the caller its own reference, and the using
            // block disposes the temporary one.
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
        static Polygon()
        {
            // The namespace and class name pick the runtime class whose factory As<T> uses.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Shapes", "Windows.UI.Xaml.Shapes.Polygon");
        }
        internal partial class _IPolygonStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable 
        {
            /// <summary>
            /// Cast through dynamic interface casting; FillRuleProperty and PointsProperty both
            /// read from it.
            /// </summary>
            internal static global::Windows.UI.Xaml.Shapes.IPolygonStatics Instance => (global::Windows.UI.Xaml.Shapes.IPolygonStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// Reports that the statics wrapper's native object can't be unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPolygonStatics()
            {
                // Built lazily on the first access to Instance.
                _instance = new global::WinRT.WeakLazy<_IPolygonStatics>();
            }
        }
    }
}
