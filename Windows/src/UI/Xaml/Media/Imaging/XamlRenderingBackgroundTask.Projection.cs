/*
 * Wraps a native XAML rendering background task in a class that managed code can subclass. Native
 * code calls OnRun through the overrides interface. That call is routed to the protected virtual
 * OnRun, so a subclass override runs in its place. The base OnRun forwards to the native overrides
 * implementation, which is stored in _lazyInterfaces. Identity follows the native pointer, and
 * native queries for the overrides interface are left unhandled so the managed implementation
 * answers them.
 */
namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class XamlRenderingBackgroundTask : global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTaskOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The native pointer used for equality and hashing.
        /// </summary>
        private nint ThisPtr => ((_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTask _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer returns null; any other pointer is resolved through MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Imaging.XamlRenderingBackgroundTask FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Imaging.XamlRenderingBackgroundTask>.FromAbi(thisPtr);
        /// <summary>
        /// A null operand counts as a zero pointer; two wrappers over the same native object are
        /// equal.
        /// </summary>
        public static bool operator ==(XamlRenderingBackgroundTask x, XamlRenderingBackgroundTask y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(XamlRenderingBackgroundTask x, XamlRenderingBackgroundTask y) => !(x == y);
        public bool Equals(XamlRenderingBackgroundTask other) => this == other;
        public override bool Equals(object obj) => obj is XamlRenderingBackgroundTask that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True only when the runtime type is exactly this class, so an instance of any subclass
        /// reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType().Equals(typeof(global::Windows.UI.Xaml.Media.Imaging.XamlRenderingBackgroundTask));
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTask AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTask> _) => _default;
        /// <summary>
        /// Expects _lazyInterfaces to hold an entry for the overrides type, and the cast requires
        /// that entry to be a Lazy of that interface.
        /// </summary>
        private global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTaskOverrides AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTaskOverrides> _) => ((global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTaskOverrides>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTaskOverrides)]).Value;
        /// <summary>
        /// The base implementation forwards to the native overrides object; a subclass can override
        /// this method to replace that behavior.
        /// </summary>
        protected virtual void OnRun(global::Windows.ApplicationModel.Background.IBackgroundTaskInstance taskInstance) => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTaskOverrides>()).OnRun(taskInstance);
        /// <summary>
        /// The explicit interface entry point calls the virtual method, so a subclass override
        /// takes effect when OnRun arrives through the interface.
        /// </summary>
        void global::Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTaskOverrides.OnRun(global::Windows.ApplicationModel.Background.IBackgroundTaskInstance taskInstance) => OnRun(taskInstance);
        /// <summary>
        /// True only for the overrides interface's IID, which makes GetInterface return NotHandled
        /// for it.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid) => global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Xaml.Media.Imaging.IXamlRenderingBackgroundTaskOverrides)) == iid;
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
                    ppv = default;
            // Overridable and IInspectable IIDs are not forwarded to the wrapped object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs counts as support; the caller then gets its own
            // reference through ppv while objRef is disposed.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal partial class _IXamlRenderingBackgroundTaskFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            internal static XamlRenderingBackgroundTask._IXamlRenderingBackgroundTaskFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = false;
            static _IXamlRenderingBackgroundTaskFactory()
            {
                // The static constructor sets _instance before Instance is first read.
                _instance = new global::WinRT.WeakLazy<XamlRenderingBackgroundTask._IXamlRenderingBackgroundTaskFactory>();
            }
        }
    }
}
