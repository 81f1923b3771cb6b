/*
 * Wraps a native ToggleButton so managed code can use it and subclass it with
 * IToggleButtonOverrides. The public constructor creates the native object through the factory and
 * lets ComWrappersHelper.Init set _inner. The objRef constructor adopts an existing reference. The
 * protected DerivedComposed constructor sets no _inner and reaches the native object through
 * NativeObject. Each constructor registers one lazy IToggleButtonOverrides entry in
 * _lazyInterfaces next to the default interface. GetInterface forwards COM queries other than
 * overridable ones and IInspectable to the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ToggleButton :
        global::Windows.UI.Xaml.Controls.Primitives.ButtonBase,
        global::Windows.UI.Xaml.Controls.Primitives.IToggleButtonOverrides,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ToggleButton() : base(global::WinRT.DerivedComposed.Instance)
        {
            // new ToggleButton() makes isDerived false and passes a null outer object. A subclass
            // instance makes it true and passes this, so the native object is created around the
            // managed one.
            var isDerived = GetType() != typeof(ToggleButton);
            var @this = isDerived ? this : null;
            var nativeObject = _IToggleButtonFactory.Instance.CreateInstance(@this, out var innerPtr);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, nativeObject, innerPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IToggleButton>(() => (IToggleButton)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IToggleButton), _inner)));
                // The overrides wrapper is built on first use. It falls back to NativeObject when
                // _inner is null, which is the state the DerivedComposed constructor leaves, since
                // it never assigns _inner.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(IToggleButtonOverrides), new global::System.Lazy<IToggleButtonOverrides>(() => (IToggleButtonOverrides)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IToggleButtonOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) } };
            }
            finally
            {
                // Release is skipped when the factory returned a zero innerPtr, so only a real
                // reference is released, and that happens even if Init throws.
                if (innerPtr != global::System.IntPtr.Zero)
                {
                    global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
                }
            }
        }

        protected internal ToggleButton(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Converts the existing reference to the interface whose IID comes from
            // IToggleButton's helper type; no factory call is made.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IToggleButton).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IToggleButton>(() => (IToggleButton)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IToggleButton), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(IToggleButtonOverrides), new global::System.Lazy<IToggleButtonOverrides>(() => (IToggleButtonOverrides)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IToggleButtonOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) } };
        }

        /// <summary>
        /// Called by subclass constructors that pass DerivedComposed; it creates no native object
        /// itself.
        /// </summary>
        protected ToggleButton(global::WinRT.DerivedComposed _) : base(_)
        {
            // The default interface here is an IInspectable over NativeObject cast to
            // IToggleButton, not a SingleInterfaceOptimizedObject over _inner.
            _defaultLazy = new global::System.Lazy<IToggleButton>(() => (IToggleButton)(new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(IToggleButtonOverrides), new global::System.Lazy<IToggleButtonOverrides>(() => (IToggleButtonOverrides)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IToggleButtonOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))) } };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // Overridable interfaces and IInspectable return NotHandled with ppv zero, leaving them
           // to the runtime.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // Any non-negative HRESULT means iid is supported. GetRef gives ppv its own reference,
           // and objRef is released by the using block.
           if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
           {
               using (objRef)
               {
                   ppv = objRef.GetRef();
                   _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
               }
           }
           else
           {
               // If the native object does not support iid, the runtime decides the result.
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
