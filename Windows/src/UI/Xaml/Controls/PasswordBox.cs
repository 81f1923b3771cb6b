/*
 * Wraps an existing native password box. The sealed type is built here only from a native
 * reference through its internal constructor, not through a factory. The constructor stores the
 * IPasswordBox reference in _inner. It also sets up lazy wrappers for the main interface and for
 * the four later interfaces, IPasswordBox2 to IPasswordBox5. GetInterface forwards COM queries to
 * the native object, except those the runtime answers itself.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PasswordBox : global::Windows.UI.Xaml.Controls.Control,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal PasswordBox(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the IPasswordBox IID, which is taken from the interface's
            // helper type. The result is the reference every wrapper below builds on.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IPasswordBox))));
            // Deferred until first use and built at most once under Lazy's default thread-safe
            // mode.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IPasswordBox>(() => (global::Windows.UI.Xaml.Controls.IPasswordBox)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPasswordBox), _inner));

            // One entry per extra interface, keyed by its type. Each wrapper is created only when
            // that interface is first requested. Each falls back to NativeObject if _inner is
            // null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, global::System.Object>()
            { 
                { typeof(IPasswordBox2) , new global::System.Lazy<IPasswordBox2>(() => (global::Windows.UI.Xaml.Controls.IPasswordBox2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPasswordBox2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(IPasswordBox3) , new global::System.Lazy<IPasswordBox3>(() => (global::Windows.UI.Xaml.Controls.IPasswordBox3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPasswordBox3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(IPasswordBox4) , new global::System.Lazy<IPasswordBox4>(() => (global::Windows.UI.Xaml.Controls.IPasswordBox4)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPasswordBox4), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(IPasswordBox5) , new global::System.Lazy<IPasswordBox5>(() => (global::Windows.UI.Xaml.Controls.IPasswordBox5)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IPasswordBox5), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }

        /// <summary>
        /// Leaves IInspectable and overridable IDs to the runtime. Any other iid is asked of the
        /// native object, and the returned pointer goes to ppv with Handled; otherwise ppv stays
        /// zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if(IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
