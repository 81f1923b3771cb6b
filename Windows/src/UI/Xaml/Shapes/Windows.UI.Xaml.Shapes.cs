/*
 * Wraps native Ellipse and Line shape objects as .NET classes derived from Shape. Each keeps its
 * native reference in _inner and sends member calls through a default interface view that is built
 * lazily over that reference. A new instance is activated through the activation factory and
 * passed to the internal constructor, which narrows the reference and prepares the lazy view; only
 * then does the public constructor register the wrapper with the COM wrapper support. Identity,
 * equality and hashing all rest on the raw native pointer, and native interface queries are
 * answered by asking the wrapped object. Line adds endpoint coordinates and static
 * dependency-property lookups, which go through a statics object cached in a WeakLazy.
 */
namespace Windows.UI.Xaml.Shapes
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Ellipse : global::Windows.UI.Xaml.Shapes.Shape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer used for identity. It comes from _inner when that is set, and
        /// otherwise from the IWinRTObject view's NativeObject.
        /// </summary>
        private unsafe nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Reading this forces the Lazy, so no interface wrapper is created until a member actually
        /// needs one.
        /// </summary>
        private unsafe global::Windows.UI.Xaml.Shapes.IEllipse _default => _defaultLazy.Value;
        /// <summary>
        /// The chained internal constructor runs first, so _inner and the lazy view already exist
        /// when the body reads ThisPtr. Registering this wrapper for that pointer and then calling
        /// Init with false links the managed object to the freshly activated native one.
        /// </summary>
        public unsafe Ellipse() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Shapes.Ellipse>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper. Any other pointer is marshaled
        /// into an Ellipse by MarshalInspectable.
        /// </summary>
        public static unsafe global::Windows.UI.Xaml.Shapes.Ellipse FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Shapes.Ellipse>.FromAbi(thisPtr);
        /// <summary>
        /// Passes the DerivedComposed marker to Shape. It then narrows objRef to the interface
        /// whose IID is taken from the helper type of IEllipse and stores the result in _inner.
        /// </summary>
        internal unsafe Ellipse(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Shapes.IEllipse))));
            // The true argument makes the Lazy thread-safe, so concurrent first calls still
            // produce a single view over _inner.
            _defaultLazy = new global::System.Lazy<IEllipse>(() => (IEllipse)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IEllipse), _inner)), true);
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer. A null side counts as
        /// pointer zero, so two nulls compare equal, while null against a live object does not.
        /// </summary>
        public static bool operator ==(Ellipse x, Ellipse y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(Ellipse x, Ellipse y) => !(x == y);
        public bool Equals(Ellipse other) => this == other;
        public override bool Equals(object obj) => obj is Ellipse other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so hash codes stay consistent with equality.
        /// </summary>
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// This overload is chosen by the InterfaceTag type argument. The tag's value is ignored,
        /// and the call returns the default view.
        /// </summary>
        private global::Windows.UI.Xaml.Shapes.IEllipse AsInternal(InterfaceTag<global::Windows.UI.Xaml.Shapes.IEllipse> _) => _default;
        /// <summary>
        /// Defers to Shape, so any interface the base treats as overridable is left to default
        /// handling in GetInterface.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
            => base.IsOverridableInterface(iid);
        /// <summary>
        /// Answers native QueryInterface calls for this wrapper. Overridable interfaces and
        /// IInspectable return NotHandled so that the runtime's default handling applies; any other
        /// IID is looked up on the wrapped native object.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports the requested
            // IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef produces the reference returned through ppv, while the using block
                    // releases only the temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // For an unsupported IID, ppv stays zero and the decision is left to default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Builds the same single-interface view over _inner that the constructor's Lazy builds.
        /// </summary>
        private global::Windows.UI.Xaml.Shapes.IEllipse CreateDefaultInterface()
        {
            return (global::Windows.UI.Xaml.Shapes.IEllipse)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IEllipse), _inner));
        }
    }
}
namespace Windows.UI.Xaml.Shapes
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Line : global::Windows.UI.Xaml.Shapes.Shape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private unsafe nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private unsafe global::Windows.UI.Xaml.Shapes.ILine _default => _defaultLazy.Value;
        public unsafe Line() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Shapes.Line>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Casts the activation factory created in the static constructor to interface I, reaching
        /// factory members that are not wrapped here.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each of the four dependency-property getters reads through _ILineStatics.Instance, which
        /// takes the statics object from its WeakLazy cache.
        /// </summary>
        public static unsafe global::Windows.UI.Xaml.DependencyProperty X1Property => _ILineStatics.Instance.X1Property;
        public static unsafe global::Windows.UI.Xaml.DependencyProperty X2Property => _ILineStatics.Instance.X2Property;
        public static unsafe global::Windows.UI.Xaml.DependencyProperty Y1Property => _ILineStatics.Instance.Y1Property;
        public static unsafe global::Windows.UI.Xaml.DependencyProperty Y2Property => _ILineStatics.Instance.Y2Property;
        public static unsafe global::Windows.UI.Xaml.Shapes.Line FromAbi(nint thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Shapes.Line>.FromAbi(thisPtr);
        /// <summary>
        /// Follows the same construction order as Ellipse, but narrows to ILine so the coordinate
        /// properties below can call through _default.
        /// </summary>
        internal unsafe Line(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Shapes.ILine))));
            _defaultLazy = new global::System.Lazy<ILine>(() => (ILine)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.ILine), _inner)), true);
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        public static bool operator ==(Line x, Line y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(Line x, Line y) => !(x == y);
        public bool Equals(Line other) => this == other;
        public override bool Equals(object obj) => obj is Line other && this == other;
        public override unsafe int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Shapes.ILine AsInternal(InterfaceTag<global::Windows.UI.Xaml.Shapes.ILine> _) => _default;
        /// <summary>
        /// The endpoint coordinates are read and written straight through the default interface on
        /// every access, with no copy kept on the managed side.
        /// </summary>
        public unsafe double X1 { get => _default.X1; set => _default.X1 = value; }
        public unsafe double X2 { get => _default.X2; set => _default.X2 = value; }
        public unsafe double Y1 { get => _default.Y1; set => _default.Y1 = value; }
        public unsafe double Y2 { get => _default.Y2; set => _default.Y2 = value; }
        protected override bool IsOverridableInterface(global::System.Guid iid)
            => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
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
        /// <summary>
        /// The runtime runs this before any static member is used, so As&lt;I&gt; always finds
        /// _factory set. The factory is addressed by the namespace name and the full runtime class
        /// name.
        /// </summary>
        static Line()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Shapes", "Windows.UI.Xaml.Shapes.Line");
        }
        private global::Windows.UI.Xaml.Shapes.ILine CreateDefaultInterface()
        {
            return (global::Windows.UI.Xaml.Shapes.ILine)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.ILine), _inner));
        }
        /// <summary>
        /// Holds the runtime class's statics interface. The ILineStatics cast in Instance works
        /// only through IDynamicInterfaceCastable over _obj, because this class does not implement
        /// ILineStatics itself.
        /// </summary>
        internal class _ILineStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            internal static unsafe global::Windows.UI.Xaml.Shapes.ILineStatics Instance => (global::Windows.UI.Xaml.Shapes.ILineStatics)_instance.Value;
            unsafe global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Creates the WeakLazy once per type, before Instance can first be read.
            /// </summary>
            static _ILineStatics()
            {
                _instance = new global::WinRT.WeakLazy<_ILineStatics>();
            }
        }
    }
}
