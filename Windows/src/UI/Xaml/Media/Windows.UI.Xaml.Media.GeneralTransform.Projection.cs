/*
 * Projects the native GeneralTransform runtime class into .NET and lets managed subclasses supply
 * its overridable behaviour. Public members such as TransformPoint, TryTransform, TransformBounds
 * and Inverse forward to _default, the native IGeneralTransform view. The protected virtual Core
 * members forward by default to the native IGeneralTransformOverrides interface, while explicit
 * implementations of that interface route native callbacks back through the virtuals, so a
 * subclass override is what native code reaches. Instances come either from the factory with
 * optional aggregation, from an existing object reference, or from a derived type's
 * DerivedComposed path; each path fills _defaultLazy and _lazyInterfaces before any member uses
 * them.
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
    public partial class GeneralTransform : global::Windows.UI.Xaml.DependencyObject, global::Windows.UI.Xaml.Media.IGeneralTransformOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::Windows.UI.Xaml.Media.IGeneralTransform _default => _defaultLazy.Value;
        /// <summary>
        /// Creation path for new objects, run directly for this class or as the base constructor of
        /// a managed subclass.
        /// </summary>
        protected GeneralTransform() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass passes itself as the outer object so the native instance is composed with
            // it; for an exact GeneralTransform the outer is null and no aggregation happens.
            var __this = GetType() != typeof(GeneralTransform) ? this : null;
            // The factory returns the object pointer and, through inner, the non-delegating inner
            // pointer used when composing.
            var ptr = _IGeneralTransformFactory.Instance.CreateInstance(__this, out var inner);
            try
            {
                // Sets up the COM wrapper and _inner, telling the helper whether aggregation is in
                // use.
                global::WinRT.ComWrappersHelper.Init(__this != null, this, ptr, inner, out _inner);
                // Both views are lazy, so no wrapper object is created until a member first needs
                // it.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransform>(() => (global::Windows.UI.Xaml.Media.IGeneralTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransform), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    { typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides), new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>(() => (global::Windows.UI.Xaml.Media.IGeneralTransformOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }
                };
            }
            finally
            {
                // Runs even if initialisation throws, releasing the reference held by the inner
                // pointer the factory handed out.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        public static GeneralTransform FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            
            return (global::Windows.UI.Xaml.Media.GeneralTransform)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.GeneralTransform>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Wraps an existing native object rather than creating one.
        /// </summary>
        protected internal GeneralTransform(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IGeneralTransform IID; the result becomes _inner and backs
            // every forwarded call.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IGeneralTransform))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransform>(() => (global::Windows.UI.Xaml.Media.IGeneralTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransform), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides), new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>(() => (global::Windows.UI.Xaml.Media.IGeneralTransformOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }
            };
        }
        
        /// <summary>
        /// Identity is the native pointer: two nulls are equal, and a null against a live instance
        /// compares IntPtr.Zero with a non-zero pointer and is unequal.
        /// </summary>
        public static bool operator==(GeneralTransform x, GeneralTransform y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator!=(GeneralTransform x, GeneralTransform y) => !(x == y);
        public bool Equals(GeneralTransform other) => this == other;
public override bool Equals(object obj) => obj is GeneralTransform that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Used when a derived type has already arranged its own native object; only the lazy views
        /// are set here, and they fall back to the IWinRTObject native object when _inner is null.
        /// </summary>
        protected GeneralTransform(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransform>(() => (global::Windows.UI.Xaml.Media.IGeneralTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransform), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides), new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>(() => (global::Windows.UI.Xaml.Media.IGeneralTransformOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }
            };
        }
        
        /// <summary>
        /// Reports true only for an exact GeneralTransform, so instances of managed subclasses are
        /// not unwrapped to their native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(GeneralTransform);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private global::Windows.UI.Xaml.Media.IGeneralTransform AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IGeneralTransform> _) => _default;
        public global::Windows.Foundation.Point TransformPoint(global::Windows.Foundation.Point point)
        {
            return _default.TransformPoint(point);
        }
        
        public bool TryTransform(global::Windows.Foundation.Point inPoint, out global::Windows.Foundation.Point outPoint)
        {
            return _default.TryTransform(inPoint, out outPoint);
        }
        
        public global::Windows.Foundation.Rect TransformBounds(global::Windows.Foundation.Rect rect)
        {
            return _default.TransformBounds(rect);
        }
        
        /// <summary>
        /// Reads the overrides view from _lazyInterfaces; every constructor adds this key, so the
        /// lookup and cast hold on any constructed instance.
        /// </summary>
        private global::Windows.UI.Xaml.Media.IGeneralTransformOverrides AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides> _) => ((global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides)]).Value;
        /// <summary>
        /// Default behaviour asks the native overrides interface; a subclass may replace it.
        /// </summary>
        protected virtual bool TryTransformCore(global::Windows.Foundation.Point inPoint, out global::Windows.Foundation.Point outPoint)
        {
            return AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>()).TryTransformCore(inPoint, out outPoint);
        }
        /// <summary>
        /// Native calls on the overrides interface land here and are sent through the virtual, so
        /// an override in a subclass wins over the native default.
        /// </summary>
        bool global::Windows.UI.Xaml.Media.IGeneralTransformOverrides.TryTransformCore(global::Windows.Foundation.Point inPoint, out global::Windows.Foundation.Point outPoint) => TryTransformCore(inPoint, out outPoint);
        protected virtual global::Windows.Foundation.Rect TransformBoundsCore(global::Windows.Foundation.Rect rect)
        {
            return AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>()).TransformBoundsCore(rect);
        }
        global::Windows.Foundation.Rect global::Windows.UI.Xaml.Media.IGeneralTransformOverrides.TransformBoundsCore(global::Windows.Foundation.Rect rect) => TransformBoundsCore(rect);
        /// <summary>
        /// Same routing as TryTransformCore: native reads of InverseCore reach the virtual
        /// property.
        /// </summary>
        global::Windows.UI.Xaml.Media.GeneralTransform global::Windows.UI.Xaml.Media.IGeneralTransformOverrides.InverseCore => InverseCore;
        public global::Windows.UI.Xaml.Media.GeneralTransform Inverse
        {
            // Public Inverse reads the native default interface, not InverseCore.
            get => _default.Inverse;
        }
        
        /// <summary>
        /// Subclasses replace this to supply their own inverse; the default reads it from the
        /// native overrides interface.
        /// </summary>
        protected virtual global::Windows.UI.Xaml.Media.GeneralTransform InverseCore
        {
            get => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>()).InverseCore;
        }
        /// <summary>
        /// Marks the overrides interface IID as overridable, so GetInterface hands that query to
        /// the runtime's default handling instead of the native object; other IIDs defer to the
        /// base rule.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Xaml.Media.IGeneralTransformOverrides)) == iid || base.IsOverridableInterface(iid);
        /// <summary>
        /// Overridable interfaces and IInspectable are left NotHandled; other IIDs are answered
        /// from the native object, with a failed HRESULT also giving NotHandled.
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
                // The pointer is taken from objRef before the using block disposes it.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
        internal partial class _IGeneralTransformFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returns the shared factory helper held in _instance, which the protected
            /// parameterless constructor uses to create instances.
            /// </summary>
            internal static global::Windows.UI.Xaml.Media.GeneralTransform._IGeneralTransformFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IGeneralTransformFactory()
            {
                _instance = new global::WinRT.WeakLazy<global::Windows.UI.Xaml.Media.GeneralTransform._IGeneralTransformFactory>();
            }
            
        }
    }
}
