/*
 * Projects the Windows Runtime PickerFlyoutBase, a FlyoutBase that also exposes
 * IPickerFlyoutBaseOverrides, for managed code and for managed subclasses. It has three
 * constructors. The protected parameterless one activates a new native object through the factory,
 * passing this as the outer object when a subclass is being built. The protected internal one
 * wraps an existing object reference. The DerivedComposed one sets no _inner and relies on
 * NativeObject instead. Every path registers the default interface and IPickerFlyoutBaseOverrides
 * as Lazy wrappers, and GetInterface answers native interface queries by forwarding them to the
 * underlying object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used
#pragma warning disable 0649 // never assigned
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public partial class PickerFlyoutBase : global::Windows.UI.Xaml.Controls.Primitives.FlyoutBase, global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The constructor is protected, so new instances come only from subclasses.
        /// </summary>
        protected PickerFlyoutBase() : base(WinRT.DerivedComposed.Instance)
        {
            // __this is this only when GetType() is a subclass; for example, a MyPicker deriving
            // from PickerFlyoutBase passes itself as the outer object, while an exact
            // PickerFlyoutBase would pass null.
            var __this = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.Primitives.PickerFlyoutBase)? this : null;
            // CreateInstance returns the managed root pointer and, through __innerIntPtr, the
            // inner object; ComWrappersHelper.Init uses both.
            var __managedRootIntPtr = _IPickerFlyoutBaseFactory.Instance.CreateInstance(__this, out var __innerIntPtr);
            try
            {
                // Init takes the same subclass test as its first argument and writes _inner, which
                // must be set before the Lazy wrappers below are evaluated.
                WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.Controls.Primitives.PickerFlyoutBase), this, __managedRootIntPtr, __innerIntPtr, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase>(() => (global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    // IPickerFlyoutBaseOverrides is resolved against _inner, or against
                    // NativeObject if _inner was not set.
                    [typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides>(
                        () => (global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // The reference returned through __innerIntPtr is released in every case,
                // including when Init throws; the object is then reached through _inner.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIntPtr);
            }
        }

        protected internal PickerFlyoutBase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // This constructor performs no activation. It narrows a reference that already exists
            // to the default interface's IID and stores the result in _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase>(() => (global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides>(
                    () => (global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// derivedInstance goes straight to the base constructor and _inner stays unassigned, so
        /// the wrappers below depend on NativeObject.
        /// </summary>
        protected PickerFlyoutBase(WinRT.DerivedComposed derivedInstance) : base(derivedInstance)
        {
            // The default interface comes from an IInspectable over NativeObject. The cast goes
            // through object so that it compiles, which defers the type check to run time.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase>(() => (global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBase)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides>(
                    () => (global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPickerFlyoutBaseOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces, which would presumably include IPickerFlyoutBaseOverrides,
            // and IInspectable are left to the runtime's default handling by returning NotHandled.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On a non-negative HRESULT, ppv receives a pointer from GetRef that holds its own
            // reference; a negative code such as E_NOINTERFACE returns NotHandled with ppv left at
            // zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterface) >= 0)
            {
                using (nativeInterface)
                {
                    ppv = nativeInterface.GetRef();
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
