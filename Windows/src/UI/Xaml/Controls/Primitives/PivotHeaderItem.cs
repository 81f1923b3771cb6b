/*
 * Projects the Windows Runtime PivotHeaderItem, a ContentControl, for managed use. The public
 * constructor creates a new native object through the type's factory and composes it with the
 * managed object when a subclass is built. The protected internal constructor wraps an existing
 * object reference instead. Either way _inner ends up holding the native object and the default
 * interface is wrapped lazily. GetInterface forwards native interface queries to that object.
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
    public partial class PivotHeaderItem : global::Windows.UI.Xaml.Controls.ContentControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public PivotHeaderItem() : base(WinRT.DerivedComposed.Instance)
        {
            // For new PivotHeaderItem() the types match and __this is null; for a subclass
            // MyHeader deriving from it, __this is the new object, so the native side is created
            // as its inner part.
            var __this = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.Primitives.PivotHeaderItem)? this : null;
            // The factory hands back the managed root pointer and, through __innerIntPtr, the
            // inner native object; the next call combines both with this.
            var __managedRootIntPtr = _IPivotHeaderItemFactory.Instance.CreateInstance(__this, out var __innerIntPtr);
            try
            {
                // Init takes the same subclass test and sets _inner, which the _defaultLazy lambda
                // reads when first evaluated.
                WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.Controls.Primitives.PivotHeaderItem), this, __managedRootIntPtr, __innerIntPtr, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPivotHeaderItem>(() => (global::Windows.UI.Xaml.Controls.Primitives.IPivotHeaderItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPivotHeaderItem), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                };
            }
            finally
            {
                // The reference returned through __innerIntPtr is released whether Init succeeds
                // or throws, so a failed construction does not keep it alive.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIntPtr);
            }
        }

        protected internal PivotHeaderItem(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Wrapping an existing object only narrows the reference to the default interface's
            // IID; nothing is activated here.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPivotHeaderItem))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IPivotHeaderItem>(() => (global::Windows.UI.Xaml.Controls.Primitives.IPivotHeaderItem)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IPivotHeaderItem), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable get NotHandled, so the runtime's default
            // QueryInterface handles them and they are not forwarded to the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the interface is available. GetRef gives ppv a
            // reference of its own that outlives the disposal of nativeInterface.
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
