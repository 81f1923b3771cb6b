/*
 * Projects the Windows Runtime StateTriggerBase class into .NET so it can be created, derived from
 * and queried for interfaces. One constructor builds a new native object through the class factory
 * and the other wraps an existing reference; both store the native interface in _inner. Lazy
 * wrappers for the default and protected interfaces read _inner on first use. GetInterface
 * forwards any query it does not leave to the runtime to the native object.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class StateTriggerBase : DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds a new native instance through the factory, composing it with this managed object
        /// whenever a derived class is being constructed.
        /// </summary>
        protected StateTriggerBase() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For any class derived from StateTriggerBase, GetType differs from
            // typeof(StateTriggerBase), so isAggregation is true and this is passed as the outer
            // object; for a plain StateTriggerBase the factory receives null.
            bool isAggregation = GetType() != typeof(StateTriggerBase);
            object baseInspectable = isAggregation ? (object)this : default;
            // The factory returns defaultInterface with a reference the caller must release, and
            // newInstance is the new object.
            var newInstance = _IStateTriggerBaseFactory.Instance.CreateInstance(baseInspectable, out var defaultInterface);
            // The finally block releases defaultInterface even if Init or building the lazy
            // wrappers throws, so the factory's reference is dropped on every path.
            try
            {
                // Init sets this._inner, which the lambdas that follow read when they are
                // first evaluated.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, newInstance, defaultInterface, out this._inner);
                // The default-interface wrapper is created only on first access, over whatever
                // _inner holds at that time.
                this._defaultLazy = new global::System.Lazy<IStateTriggerBase>(() => (IStateTriggerBase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBase), _inner));
                // Maps the protected interface type to its lazy wrapper, which falls back to
                // NativeObject when _inner is null.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                    [typeof(IStateTriggerBaseProtected)] = new global::System.Lazy<IStateTriggerBaseProtected>(() => (IStateTriggerBaseProtected)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(defaultInterface);
            }
        }

        /// <summary>
        /// Wraps an existing native reference without calling the factory, so there is no
        /// defaultInterface reference to release here.
        /// </summary>
        protected internal StateTriggerBase(WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID derived from the helper type of IStateTriggerBase and
            // keeps the result as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IStateTriggerBase))));
            this._defaultLazy = new global::System.Lazy<IStateTriggerBase>(() => (IStateTriggerBase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBase), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                [typeof(global::Windows.UI.Xaml.IStateTriggerBaseProtected)] = new global::System.Lazy<IStateTriggerBaseProtected>(() => (IStateTriggerBaseProtected)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IStateTriggerBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// Returns NotHandled for IInspectable and for iids that IsOverridableInterface accepts,
        /// leaving them to the runtime's own lookup.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object exposes iid; ppv receives the pointer
            // from GetRef and objRef is then disposed, while failure leaves ppv zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
