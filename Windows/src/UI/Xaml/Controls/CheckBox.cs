using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Foundation.Metadata;
using Windows.Foundation.Collections;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Media.Animation;
using Windows.ApplicationModel.DataTransfer;
using Windows.UI.Input.Inking;
using WinRT;
using WinRT.Interop;
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
#if EMBED
    internal
#else
    public
#endif
    partial class CheckBox : global::Windows.UI.Xaml.Controls.Primitives.ToggleButton, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public CheckBox() : base(WinRT.DerivedComposed.Instance)
        {
            bool hasInnerOverride = GetType() != typeof(CheckBox);
            var __this = _ICheckBoxFactory.Instance.CreateInstance(hasInnerOverride ? this : null, out var __innerLocal);
            try
            {
                WinRT.ComWrappersHelper.Init(hasInnerOverride, this, __this, __innerLocal, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.ICheckBox>(() => (global::Windows.UI.Xaml.Controls.ICheckBox)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.ICheckBox), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                Marshal.Release(__innerLocal);
            }
        }
        protected internal CheckBox(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.ICheckBox))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.ICheckBox>(() => (global::Windows.UI.Xaml.Controls.ICheckBox)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.ICheckBox), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // if not found, QI will return E_NOINTERFACE
            if (IsOverridableInterface(iid) || iid == typeof(IInspectable).GUID)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            using var nativeInterface = ((IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid);
            if (nativeInterface != null)
            {
                ppv = nativeInterface.GetRef();
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
