/*
 * Wraps a native Pivot items control in one of three ways: created through the native factory,
 * adopted from an existing reference, or left to a deriving class through the DerivedComposed
 * constructor. Besides the default interface held lazily in _defaultLazy, each constructor
 * registers lazy wrappers for IPivot2 and IPivot3 in _lazyInterfaces, so those interfaces are
 * queried only on first use. GetInterface sends the COM queries it does not decline to the native
 * object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Pivot : ItemsControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public Pivot() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass instance, for example MyPivot : Pivot, makes this true and passes this to
            // the factory as the outer object. A plain Pivot passes null.
            bool isAggregation = this.GetType() != typeof(Pivot);
            object baseInspectable = isAggregation ? this : null;
            global::System.IntPtr composed, inner;
            composed = Pivot._IPivotFactory.Instance.CreateInstance(baseInspectable, out inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new(() => (IPivot)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivot), _inner));
                // Each entry resolves against _inner, falling back to NativeObject when _inner is
                // null. An entry is built only when that interface is first needed.
                _lazyInterfaces = new()
                {
                    { typeof(IPivot2), new global::System.Lazy<IPivot2>(() => (IPivot2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivot2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                    { typeof(IPivot3), new global::System.Lazy<IPivot3>(() => (IPivot3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivot3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                };
            }
            finally
            {
                // By COM convention, inner carries a reference owned by this constructor.
                // Releasing it in finally keeps it from leaking when Init or the setup above
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        protected internal Pivot(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The adopted reference is first queried for the IPivot IID, and _inner keeps that
            // result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IPivot))));
            _defaultLazy = new(() => (IPivot)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivot), _inner));
            _lazyInterfaces = new()
            {
                { typeof(IPivot2), new global::System.Lazy<IPivot2>(() => (IPivot2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivot2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(IPivot3), new global::System.Lazy<IPivot3>(() => (IPivot3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivot3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Creates no native object and does not assign _inner, which is why the lazy entries below
        /// fall back to NativeObject when _inner is null.
        /// </summary>
        protected Pivot(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // The default interface here is an IInspectable over NativeObject rather than a
            // wrapper over _inner.
            _defaultLazy = new(() => (IPivot)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new()
            {
                { typeof(IPivot2), new global::System.Lazy<IPivot2>(() => (IPivot2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivot2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(IPivot3), new global::System.Lazy<IPivot3>(() => (IPivot3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPivot3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT from TryAs means the native object has iid, so ppv gets its
            // pointer and the using block disposes objRef. Otherwise the method returns NotHandled
            // with ppv zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
