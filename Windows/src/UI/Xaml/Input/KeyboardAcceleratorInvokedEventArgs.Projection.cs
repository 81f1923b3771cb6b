/*
 * Wraps the native arguments that a keyboard accelerator's Invoked event passes to its handlers.
 * Element and Handled use the default interface. KeyboardAccelerator needs the second interface
 * version, which AsInternal takes from _lazyInterfaces. Equality compares native pointers, and
 * GetInterface answers native interface queries from the same object reference, as in the other
 * wrappers.
 */
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public sealed partial class KeyboardAcceleratorInvokedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses _inner when set, otherwise falls back to NativeObject.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer gives null. Otherwise the pointer goes through inspectable marshalling.
        /// </summary>
        public static global::Windows.UI.Xaml.Input.KeyboardAcceleratorInvokedEventArgs FromAbi(global::System.IntPtr thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.KeyboardAcceleratorInvokedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// A null operand counts as IntPtr.Zero, so two null arguments are equal, and so are two
        /// wrappers of one native pointer.
        /// </summary>
        public static bool operator ==(KeyboardAcceleratorInvokedEventArgs x, KeyboardAcceleratorInvokedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(KeyboardAcceleratorInvokedEventArgs x, KeyboardAcceleratorInvokedEventArgs y) => !(x == y);
        public bool Equals(KeyboardAcceleratorInvokedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is KeyboardAcceleratorInvokedEventArgs other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs> _) => _default;

        /// <summary>
        /// Casts the dictionary entry back to Lazy of the second interface. The indexer needs an
        /// entry under that exact type key.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs2 AsInternal(InterfaceTag<global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs2> _) => ((global::System.Lazy<IKeyboardAcceleratorInvokedEventArgs2>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs2)]).Value;

        /// <summary>Gets a reference to the object that initiated the keyboard accelerator.</summary>
        public global::Windows.UI.Xaml.DependencyObject Element => _default.Element;

        /// <summary>Gets or sets a value indicating whether the event handler for the keyboard accelerator has already handled the event. If false, the event is not considered to be handled and can be handled by a subsequently invoked event handler.</summary>
        public bool Handled { get => _default.Handled; set => _default.Handled = value; }

        /// <summary>Gets a reference to the accelerator that was invoked.</summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public global::Windows.UI.Xaml.Input.KeyboardAccelerator KeyboardAccelerator => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs2>()).KeyboardAccelerator;

        /// <summary>
        /// Returns false for every IID. This class derives from no projected base class, so no
        /// interface is treated as overridable here.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) =>
                    false;

        /// <summary>
        /// With the check above always false, only IInspectable is left to the runtime's default
        /// handling.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;

            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }


            // Forwards every other IID to the native object. A non-negative HRESULT counts as
            // supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Hands out a separate reference through ppv. The temporary one from TryAs is
                    // disposed when the using block ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // The native object rejected the IID, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs jtl() => (global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs), _inner);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs2 jtm() => (global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyboardAcceleratorInvokedEventArgs2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
    }
}
