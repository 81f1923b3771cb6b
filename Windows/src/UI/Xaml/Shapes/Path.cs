/*
 * Wraps a native XAML path shape so managed code can create one, read and set its Data geometry,
 * and compare or query it as a COM object. The public constructor asks the path factory for a
 * native instance and stores the returned reference in _inner. When a subclass is being built, the
 * native path is composed with this managed object. Every property call then goes through
 * _default, a lazily built IPath view over that reference. Equality and hashing rest on the native
 * pointer, and GetInterface forwards interface queries to the native object.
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
    public partial class Path : global::Windows.UI.Xaml.Shapes.Shape, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// When _inner is unset, as after the DerivedComposed constructor, this falls back to the
        /// IWinRTObject.NativeObject reference; equality and hashing both read this pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IPath _default => _defaultLazy.Value;
        public Path() : base(global::WinRT.DerivedComposed.Instance)
        {
            // This is true when a class deriving from Path is being built; the managed object is
            // then passed as the outer object so the native path is composed with it, while a
            // plain Path passes no outer object.
            bool isAggregation = GetType() != typeof(Path);
            object? baseInspectable = isAggregation ? this : null;
            nint innerInspectable;
            // The native object comes back as ptr, and innerInspectable is an out pointer that the
            // finally block releases.
            nint ptr = _IPathFactory.Instance.CreateInstance(baseInspectable, out innerInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, ptr, innerInspectable, out _inner);
                // The IPath view is created on first use of _default, not here.
                _defaultLazy = new Lazy<IPath>(()=> (IPath)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IPath), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
            }
            finally
            {
                // This runs even when Init throws, so the innerInspectable reference is released
                // on both paths.
                global::System.Runtime.InteropServices.Marshal.Release(innerInspectable);
            }
        }
        /// <summary>
        /// Asks the activation factory made in the static constructor for interface T, rather than
        /// asking any instance.
        /// </summary>
        public static T As<T>()
        {
            return _factory.AsInterface<T>();
        }

        /// Property Data
        public static global::Windows.UI.Xaml.DependencyProperty DataProperty { get => _IPathStatics.Instance.DataProperty; }

        public static global::Windows.UI.Xaml.Shapes.Path? FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == (nint)0)
                return null;
            return (global::Windows.UI.Xaml.Shapes.Path)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Shapes.Path>.FromAbi(thisPtr);
        }
        protected internal Path(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries the given reference for IPath; the narrowed result, not objRef itself,
            // becomes _inner.
            _inner = objRef.As(GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Shapes.IPath).GetHelperType()));
            _defaultLazy = new Lazy<IPath>(()=> (IPath)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Shapes.IPath), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        public override bool Equals(object? obj) => obj is global::Windows.UI.Xaml.Shapes.Path other && this == other;
        /// <summary>
        /// Compares native pointers, so two managed wrappers of one native object are equal. A null
        /// side counts as pointer 0, so null == null is true, and a wrapper whose pointer is 0
        /// equals null.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Shapes.Path? x, global::Windows.UI.Xaml.Shapes.Path? y) => x is not null ? x.ThisPtr == (y is not null ? y.ThisPtr : 0) : (y is null || y.ThisPtr == 0);
        public static bool operator !=(global::Windows.UI.Xaml.Shapes.Path? x, global::Windows.UI.Xaml.Shapes.Path? y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Shapes.Path? other) => this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => this.ThisPtr.GetHashCode();
        protected Path(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // No _inner is set here, so _default wraps the NativeObject reference as a plain
            // IInspectable and ThisPtr takes its fallback branch.
            _defaultLazy = new Lazy<IPath>(()=> (IPath)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<Type, object>();
        }
        /// <summary>
        /// True only for an exact Path; subclass instances report false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(Path);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Shapes.IPath AsInternal(global::Windows.UI.Xaml.Shapes.Path.InterfaceTag<global::Windows.UI.Xaml.Shapes.IPath> _) => _default;
        public global::Windows.UI.Xaml.Media.Geometry Data
        {
            // Each get and set of Data is forwarded to the native object through _default.
            get => _default.Data;
            set => _default.Data = value;
        }
        protected override bool IsOverridableInterface(in Guid iid)
        {
            // Adds no interfaces beyond those Shape treats as overridable.
            return base.IsOverridableInterface(iid);
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are left to the runtime's default handling,
            // with ppv still zero.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative result means the native object supports iid. GetRef hands the caller
            // its own reference, and the using block then disposes the temporary objRef.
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
        static Path()
        {
            // The namespace and class name pick the runtime class whose factory As<T> queries.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml.Shapes", "Windows.UI.Xaml.Shapes.Path");
        }

        internal partial class _IPathFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr { get => _obj.ThisPtr; }

            /// <summary>
            /// Created on first use through the WeakLazy set up in the static constructor.
            /// </summary>
            internal static _IPathFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            /// <summary>
            /// Reports that the factory's native object can't be unwrapped from this wrapper.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPathFactory()
            {
                _instance = new global::WinRT.WeakLazy<_IPathFactory>();
            }
        }
        internal partial class _IPathStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable 
        {
            /// <summary>
            /// The statics wrapper is cast to IPathStatics through dynamic interface casting, and
            /// DataProperty reads from it.
            /// </summary>
            internal static global::Windows.UI.Xaml.Shapes.IPathStatics Instance => (global::Windows.UI.Xaml.Shapes.IPathStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IPathStatics()
            {
                _instance = new global::WinRT.WeakLazy<_IPathStatics>();
            }
        }
    }
}
