/*
 * Wraps the native ListBox control in three ways: by creating a new native instance, by adopting
 * an existing object reference, or as a base part when a derived class chains with
 * DerivedComposed. Every constructor fills the same two pieces of state: _defaultLazy for
 * IListBox, and _lazyInterfaces holding a lazy IListBox2 wrapper. The first two constructors also
 * set _inner. GetInterface forwards any QueryInterface request the runtime does not handle itself
 * to the native object.
 */
using WinRT;

namespace Windows.UI.Xaml.Controls
{
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.ProjectedRuntimeClass(nameof(_default))]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public partial class ListBox : Windows.UI.Xaml.Controls.Primitives.Selector, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListBox"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListBox
        /// </remarks>
        public ListBox() : base(DerivedComposed.Instance)
        {
            // True only for a subclass: new MyListBox(), with MyListBox deriving from ListBox,
            // gives true, while new ListBox() gives false.
            bool hasInnerSet = GetType() != typeof(ListBox);
            // For a subclass, this object goes to the factory as the outer object; otherwise null
            // is passed.
            var comp = hasInnerSet ? this : null;

            var ptr = _IListBoxFactory.Instance.CreateInstance(comp, out var inner);
            try
            {
                // Init takes both pointers and the flag and sets _inner, which the lazy wrappers
                // read when they are first forced.
                ComWrappersHelper.Init(hasInnerSet, this, ptr, inner, out _inner);
                _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListBox)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListBox), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    [typeof(global::Windows.UI.Xaml.Controls.IListBox2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListBox2>(() => (global::Windows.UI.Xaml.Controls.IListBox2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListBox2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // This sits in finally, so the constructor's reference to inner is dropped even
                // when Init or a later line throws.
                System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBox"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListBox
        /// </remarks>
        protected internal ListBox(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Used when a native ListBox already exists: the reference is queried for the IListBox
            // IID taken from its helper type.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IListBox))));
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListBox)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListBox), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                [typeof(global::Windows.UI.Xaml.Controls.IListBox2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListBox2>(() => (global::Windows.UI.Xaml.Controls.IListBox2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListBox2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListBox"/> class defined in Windows.UI.Xaml.Controls.
        /// </summary>
        /// <param name="_"> For controlling constructor overload resolution.</param>
        /// <remarks>
        /// Projected from Windows.UI.Xaml.Controls.ListBox
        /// </remarks>
        protected ListBox(WinRT.DerivedComposed _ ) : base(_)
        {
            // This constructor sets no _inner, so the default wrapper is built over NativeObject
            // as an IInspectable.
            _defaultLazy = new(() => (global::Windows.UI.Xaml.Controls.IListBox)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // Because _inner may be unset here, forcing this Lazy falls back to NativeObject.
                [typeof(global::Windows.UI.Xaml.Controls.IListBox2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IListBox2>(() => (global::Windows.UI.Xaml.Controls.IListBox2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IListBox2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            if ((IsOverridableInterface(iid)) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A negative TryAs result is a failed HRESULT; the runtime is then told NotHandled,
            // with ppv still zero.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            using (objRef)
            {
                ppv = objRef.GetRef();
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
