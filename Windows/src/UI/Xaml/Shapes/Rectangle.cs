/*
 * Wraps a native XAML rectangle shape, forwarding its RadiusX and RadiusY corner radii and
 * exposing their dependency-property identifiers. A new Rectangle is activated natively, narrowed
 * to IRectangle by the internal constructor and kept in _inner. The public constructor then
 * registers the wrapper against that pointer. Radius reads and writes go through _default, a
 * lazily built IRectangle view. Equality, hashing and GetInterface all work from the native
 * object, and the class is sealed, so it is never composed with a subclass.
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
    public sealed partial class Rectangle : global::Windows.UI.Xaml.Shapes.Shape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Since _inner is always set by the constructors shown, the pointer normally comes from
        /// it, with NativeObject as a fallback.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IRectangle _default => _defaultLazy.Value;
        /// <summary>
        /// By the time this body runs, the chained constructor has filled _inner, so the
        /// registration can read ThisPtr.
        /// </summary>
        public Rectangle() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<Rectangle>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>()) 
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static T As<T>()
        {
            // Looks up T on the class factory, independent of any instance.
            return _factory.AsInterface<T>();
        }

        /// Property RadiusX
        public static global::Windows.UI.Xaml.DependencyProperty RadiusXProperty { get => _IRectangleStatics.Instance.RadiusXProperty; }

        /// Property RadiusY
        public static global::Windows.UI.Xaml.DependencyProperty RadiusYProperty { get => _IRectangleStatics.Instance.RadiusYProperty; }

        public static global::Windows.UI.Xaml.Shapes.Rectangle? FromAbi(nint thisPtr)
        {
            // Zero maps to null instead of a wrapper.
            if (thisPtr == (nint)0)
                return null;
            return (global::Windows.UI.Xaml.Shapes.Rectangle)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Shapes.Rectangle>.FromAbi(thisPtr);
        }
        internal Rectangle(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Only the IRectangle-narrowed reference is kept as _inner.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Shapes.IRectangle).GetHelperType()));
            // The IRectangle view is deferred until _default is first used.
            _defaultLazy = new Lazy<IRectangle>(()=> (IRectangle)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IRectangle), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        public override bool Equals(object? obj) => obj is global::Windows.UI.Xaml.Shapes.Rectangle other && this == other;
        /// <summary>
        /// Two wrappers are equal when they share a native pointer. Null equals null, and null also
        /// equals a wrapper whose pointer is 0.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Shapes.Rectangle? x, global::Windows.UI.Xaml.Shapes.Rectangle? y) => x is not null ? x.ThisPtr == (y is not null ? y.ThisPtr : 0) : (y is null || y.ThisPtr == 0);
        public static bool operator !=(global::Windows.UI.Xaml.Shapes.Rectangle? x, global::Windows.UI.Xaml.Shapes.Rectangle? y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Shapes.Rectangle? other) => this == other;
        /// <summary>
        /// Keeps hashing in step with == by hashing the same pointer.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, as Rectangle is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Shapes.IRectangle AsInternal(global::Windows.UI.Xaml.Shapes.Rectangle.InterfaceTag<global::Windows.UI.Xaml.Shapes.IRectangle> _) => _default;
        public double RadiusX
        {
            // Every get and set of RadiusX is a call to the native rectangle through _default.
            get => _default.RadiusX;
            set => _default.RadiusX = value;
        }
        public double RadiusY
        {
            // RadiusY is forwarded in the same way, with the value stored on the native side.
            get => _default.RadiusY;
            set => _default.RadiusY = value;
        }
        protected override bool IsOverridableInterface(in Guid iid)
        {
            // Defers entirely to the base.
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // NotHandled is returned for these interfaces, leaving ppv zero.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // If the query succeeds (result at least zero), GetRef supplies the caller's
            // reference, and the temporary one is disposed on leaving the using block.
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
        static Rectangle()
        {
            // Names the runtime class whose factory As<T> uses.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Shapes", "Windows.UI.Xaml.Shapes.Rectangle");
        }
        internal partial class _IRectangleStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable 
        {
            /// <summary>
            /// Dynamic interface casting turns the wrapper into IRectangleStatics, which supplies
            /// both radius property identifiers.
            /// </summary>
            internal static global::Windows.UI.Xaml.Shapes.IRectangleStatics Instance => (global::Windows.UI.Xaml.Shapes.IRectangleStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// Reports that the native object can't be unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IRectangleStatics()
            {
                // Built on the first access to Instance.
                _instance = new global::WinRT.WeakLazy<_IRectangleStatics>();
            }
        }
    }
}
