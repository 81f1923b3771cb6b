using System;

namespace Windows.UI.Xaml.Printing
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class PrintDocument : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native object, or aggregates one when a subclass is constructed.
        /// </summary>
        public PrintDocument() :
            base(WinRT.DerivedComposed.Instance)
        {
            // True only for subclasses. It decides whether this wrapper becomes the outer object
            // of the native instance.
            var derivedType = GetType() != typeof(PrintDocument);
            // A null outer asks the factory for a plain instance. Passing this lets the native
            // object forward calls to the managed subclass.
            object baseInspectable = derivedType ? this : null;
            var _baseInterface = global::Windows.UI.Xaml.Printing.PrintDocument._IPrintDocumentFactory.Instance.CreateInstance(baseInspectable, out var derivedInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(derivedType, this, _baseInterface, derivedInspectable, out _inner, mergedInterface: !derivedType);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Printing.IPrintDocument>(() => (global::Windows.UI.Xaml.Printing.IPrintDocument)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Printing.IPrintDocument), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
                {
                };
                }
            finally
            {
                // Releases the reference the factory returned, on every path, even when Init
                // throws. Init must therefore hold its own reference.
                global::System.Runtime.InteropServices.Marshal.Release(_baseInterface);
            }
        }
        /// <summary>
        /// Answers interface queries that come from native code by asking the wrapped native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            // Cleared first so that every NotHandled return leaves no stale pointer for the
            // caller.
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable fall through to the runtime's default
            // lookup, so a subclass's own implementation can answer them.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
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
