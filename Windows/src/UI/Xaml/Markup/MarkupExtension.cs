/*
 * Wraps a native Windows Runtime markup extension held in _inner so that a C# subclass can take
 * part in it. Calls to ProvideValue, whether made in C# or through IMarkupExtensionOverrides, go
 * to the virtual ProvideValue. Its default forwards to the native overrides interface, so a
 * subclass override replaces the native behavior. COM interface queries are forwarded to the
 * native object, except the overridable interface and IInspectable. Equality and hashing rest on
 * the native pointer.
 */
namespace Windows.UI.Xaml.Markup
{
    /// <summary>
    /// The class provides a runtime class implementation for [IMarkupExtension](imarkupextension.md) and a basis
    /// for how you can create custom markup extension behavior, and use that markup extension in Xaml.</summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class MarkupExtension : IMarkupExtensionOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Gets the pointer to this instance.</summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::Windows.UI.Xaml.Markup.IMarkupExtension _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer yields null; any other pointer is resolved by MarshalInspectable, and the
        /// cast throws if the resolved object is not a MarkupExtension.
        /// </summary>
        public static MarkupExtension FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : (MarkupExtension)global::WinRT.MarshalInspectable<MarkupExtension>.FromAbi(thisPtr);
        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, even if they are
        /// different managed objects; null counts as pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(MarkupExtension x, MarkupExtension y) => (x is null ? global::System.IntPtr.Zero : ((MarkupExtension)x).ThisPtr) == (y is null ? global::System.IntPtr.Zero : ((MarkupExtension)y).ThisPtr); /// <exclude/>
        public static bool operator !=(MarkupExtension x, MarkupExtension y) => !(x == y); /// <exclude/>
        public bool Equals(MarkupExtension other) => this == other; /// <exclude/>
        public override bool Equals(object obj) => obj is MarkupExtension that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode(); /// <exclude/>


        /// <summary>
        /// True only when the runtime type is exactly MarkupExtension; a C# subclass reports false,
        /// so marshaling keeps its managed wrapper and its ProvideValue override instead of passing
        /// on the bare native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(MarkupExtension);
        /// <summary>Gets the underlying native object.</summary>
        /// <returns>An object reference to the native WinRT instance.</returns>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


    private IMarkupExtension AsInternal(InterfaceTag<IMarkupExtension> _) => _default;

    /// <summary>
    /// The tag argument only picks this overload by type. The overrides interface comes from the
    /// Lazy stored in _lazyInterfaces under typeof(IMarkupExtensionOverrides), so its wrapper is
    /// built once per instance, on first use.
    /// </summary>
    private IMarkupExtensionOverrides AsInternal(InterfaceTag<IMarkupExtensionOverrides> _) => ((global::System.Lazy<IMarkupExtensionOverrides>)_lazyInterfaces[typeof(IMarkupExtensionOverrides)]).Value;

    /// <summary>
    /// A subclass may override this; calling base.ProvideValue from the override still reaches the
    /// native implementation through the overrides interface.
    /// </summary>
    protected virtual object ProvideValue()
    {
        return AsInternal(new InterfaceTag<IMarkupExtensionOverrides>()).ProvideValue();
    }

    object IMarkupExtensionOverrides.ProvideValue()
    {
        return ProvideValue();
    }


        /// <summary>Gets a boolean indicating if the WinRT object is overridable from C#.</summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid)
        {
            // Only the IID of IMarkupExtensionOverrides counts as overridable; because the method
            // is virtual, a derived class can widen the set, which changes which queries
            // GetInterface leaves unhandled.
            return global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.Windows.UI.Xaml.Markup.IMarkupExtensionOverrides)) == iid;
        }

        /// <summary>Handles custom query interface for object wrapper 'this'.</summary>
        /// <param name="iid">The IID of the requested interface.</param>
        /// <param name="ppv">Contains the address of the interface pointer corresponding to the requested interface IID upon return from the method, if successful. Otherwise, the parameter is set to <c>IntPtr.Zero</c>.</param>
        /// <returns>The <see cref="global::System.Runtime.InteropServices.CustomQueryInterfaceResult"/> for whether the interface query request was handled and succeeded, handled and returned not the requested interface, or wasn't handled, respectively.</returns>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv is cleared first so every NotHandled return hands back a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // Leaving these IIDs unhandled lets the runtime answer them from the managed object,
            // so native callers asking for the overrides interface reach the C# implementation.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any non-negative value is success, and objRef then holds a
            // reference for the requested IID.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives ppv its own reference, so disposing objRef at the end of the
                    // using block does not release the pointer handed back.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        private global::Windows.UI.Xaml.Markup.IMarkupExtension CreateDefault() => (global::Windows.UI.Xaml.Markup.IMarkupExtension)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Markup.IMarkupExtension), _inner);
        /// <summary>
        /// Unlike CreateDefault, the overrides wrappers fall back to the NativeObject reference
        /// when _inner is null.
        /// </summary>
        private global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides CreateOverrides() => (global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        private global::Windows.UI.Xaml.Markup.IMarkupExtension CreateDefaultInterface() => (global::Windows.UI.Xaml.Markup.IMarkupExtension)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Markup.IMarkupExtension), _inner);
        private global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides CreateOverridesInterface() => (global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    private global::Windows.UI.Xaml.Markup.IMarkupExtension CreateDefaultFromInspectable() => (global::Windows.UI.Xaml.Markup.IMarkupExtension)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);


    private global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides CreateOverridesFromNative() => (global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Markup.IMarkupExtensionOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);

        /// <exclude/>
        internal partial class _IMarkupExtensionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            static _IMarkupExtensionFactory()
            {
                // The static constructor runs before Instance is first read, so _instance is
                // always set by then.
                _instance = new global::WinRT.WeakLazy<_IMarkupExtensionFactory>();
            }

            internal static _IMarkupExtensionFactory Instance => _instance.Value;

            private global::System.IntPtr ThisPtr => _obj.ThisPtr;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        }
    }
}
