/*
 * Projects the native Geometry runtime class into .NET, exposing its Bounds and a read-write
 * Transform plus the statics Empty, StandardFlatteningTolerance and TransformProperty. Instance
 * members forward to _default, a lazily created IGeometry view, and static members go through a
 * nested helper cast to the IGeometryStatics interface. A wrapper is built either from an existing
 * object reference or by a derived type through the DerivedComposed constructor, and each path
 * fills _defaultLazy with its own kind of view. Equality and hashing use the native pointer, and
 * native interface queries are answered from the wrapped object.
 */
#pragma warning disable CS0108
#nullable enable
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")] 
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Geometry : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.IGeometry _default => _defaultLazy.Value;
        /// <summary>
        /// Casts the activation factory created in the static constructor to interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each read asks the statics interface, so callers get whatever object the runtime returns
        /// at that moment.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Geometry Empty
        {
            get => global::Windows.UI.Xaml.Media.Geometry._IGeometryStatics.Instance.Empty;
        }
        public static double StandardFlatteningTolerance
        {
            get => global::Windows.UI.Xaml.Media.Geometry._IGeometryStatics.Instance.StandardFlatteningTolerance;
        }
        /// <summary>
        /// Identifier of the Transform dependency property, read through the statics interface.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty TransformProperty
        {
            get => global::Windows.UI.Xaml.Media.Geometry._IGeometryStatics.Instance.TransformProperty;
        }
        /// <summary>
        /// Zero maps to null; any other pointer is resolved through MarshalInspectable and cast to
        /// Geometry.
        /// </summary>
        public static Geometry FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            
            return (global::Windows.UI.Xaml.Media.Geometry)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Geometry>.FromAbi(thisPtr);
        }
        
        protected internal Geometry(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IGeometry IID and keeps the result as _inner for every
            // forwarded call.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IGeometry))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeometry>(() => (global::Windows.UI.Xaml.Media.IGeometry)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeometry), _inner));
            // Geometry adds no overridable interfaces, so this map starts empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }
        
        /// <summary>
        /// Compares native pointers: two nulls give Zero == Zero and are equal; a null against an
        /// instance is unequal.
        /// </summary>
        public static bool operator==(Geometry x, Geometry y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator!=(Geometry x, Geometry y) => !(x == y);
        public bool Equals(Geometry other) => this == other;
public override bool Equals(object obj) => obj is Geometry that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping equal wrappers in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Unlike the object-reference path, _default here wraps the IWinRTObject native object in
        /// a plain IInspectable and casts it to IGeometry.
        /// </summary>
        protected Geometry(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeometry>(() => (global::Windows.UI.Xaml.Media.IGeometry)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }
        
        /// <summary>
        /// True only for an exact Geometry; derived types report false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(Geometry);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private global::Windows.UI.Xaml.Media.IGeometry AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IGeometry> _) => _default;
        public global::Windows.Foundation.Rect Bounds
        {
            get => _default.Bounds;
        }
        
        public global::Windows.UI.Xaml.Media.Transform Transform
        {
            get => _default.Transform;
            // Writes straight through to the native object; nothing is stored on the wrapper.
            set => _default.Transform = value;
        }
        
        /// <summary>
        /// Geometry declares no overridable interfaces of its own and keeps the base rule
        /// unchanged.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Queries for overridable interfaces or IInspectable are left NotHandled; others are
        /// answered from the native object, and a failed HRESULT also gives NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // Takes the pointer before objRef is disposed at the end of the using block.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
        /// <summary>
        /// Binds _factory to the runtime class name so As&lt;I&gt; can reach its interfaces.
        /// </summary>
        static Geometry()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Media", "Windows.UI.Xaml.Media.Geometry");
        }
        internal partial class _IGeometryFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            internal static global::Windows.UI.Xaml.Media.Geometry._IGeometryFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IGeometryFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Geometry._IGeometryFactory>();
            }
            
        }
        internal partial class _IGeometryStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the shared helper held in _instance to IGeometryStatics, the path every static
            /// property above takes.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.IGeometryStatics Instance => (global::Windows.UI.Xaml.Media.IGeometryStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IGeometryStatics()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.Geometry._IGeometryStatics>();
            }
        }
    }
}
