using WinRT;

#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#nullable enable

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DragEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
#if EMBED
        internal global::System.IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
#else
        private global::System.IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
#endif
        private IDragEventArgs _default => _defaultLazy.Value;
        public static new global::Windows.UI.Xaml.DragEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.DragEventArgs>.FromAbi(thisPtr);
        internal DragEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IDragEventArgs))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IDragEventArgs>(() => (global::Windows.UI.Xaml.IDragEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragEventArgs), _inner));
            _lazyInterfaces = new()
            {
                { typeof(global::Windows.UI.Xaml.IDragEventArgs2), new global::System.Lazy<global::Windows.UI.Xaml.IDragEventArgs2>(() => (global::Windows.UI.Xaml.IDragEventArgs2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragEventArgs2), _inner ?? ((IWinRTObject)this).NativeObject)) },
                { typeof(global::Windows.UI.Xaml.IDragEventArgs3), new global::System.Lazy<global::Windows.UI.Xaml.IDragEventArgs3>(() => (global::Windows.UI.Xaml.IDragEventArgs3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragEventArgs3), _inner ?? ((IWinRTObject)this).NativeObject)) },
            };
        }
        public static bool operator ==(DragEventArgs x, DragEventArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(DragEventArgs x, DragEventArgs y) => !(x == y);
        public bool Equals(DragEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is DragEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;
        private IDragEventArgs AsInternal(InterfaceTag<IDragEventArgs> _) => _default;
        public Windows.Foundation.Point GetPosition(global::Windows.UI.Xaml.UIElement relativeTo) => _default.GetPosition(relativeTo);
        private IDragEventArgs2 AsInternal(InterfaceTag<IDragEventArgs2> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IDragEventArgs2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IDragEventArgs2)]).Value;
        public global::Windows.UI.Xaml.DragOperationDeferral GetDeferral() => AsInternal(new InterfaceTag<IDragEventArgs2>()).GetDeferral();
        private IDragEventArgs3 AsInternal(InterfaceTag<IDragEventArgs3> _) => ((global::System.Lazy<global::Windows.UI.Xaml.IDragEventArgs3>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IDragEventArgs3)]).Value;
        public global::Windows.ApplicationModel.DataTransfer.DataPackageOperation AcceptedOperation { get => AsInternal(new InterfaceTag<IDragEventArgs2>()).AcceptedOperation; set => AsInternal(new InterfaceTag<IDragEventArgs2>()).AcceptedOperation = value; }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.14393.0")]
        public global::Windows.ApplicationModel.DataTransfer.DataPackageOperation AllowedOperations => AsInternal(new InterfaceTag<IDragEventArgs3>()).AllowedOperations;
        public global::Windows.ApplicationModel.DataTransfer.DataPackage Data { get => _default.Data; set => _default.Data = value; }
        public global::Windows.ApplicationModel.DataTransfer.DataPackageView DataView => AsInternal(new InterfaceTag<IDragEventArgs2>()).DataView;
        public global::Windows.UI.Xaml.DragUIOverride DragUIOverride => AsInternal(new InterfaceTag<IDragEventArgs2>()).DragUIOverride;
        public bool Handled { get => _default.Handled; set => _default.Handled = value; }
        public global::Windows.ApplicationModel.DataTransfer.DragDrop.DragDropModifiers Modifiers => AsInternal(new InterfaceTag<IDragEventArgs2>()).Modifiers;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) ||
                typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
