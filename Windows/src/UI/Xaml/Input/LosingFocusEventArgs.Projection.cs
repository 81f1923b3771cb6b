/*
 * Wraps a native focus-loss event-argument object so managed handlers can read it, cancel the
 * change or redirect focus. The internal constructor keeps the default-interface reference in
 * _inner and sets up lazily built wrappers: one for the default interface, and two more in
 * _lazyInterfaces for the second and third interfaces. Every public member forwards through one of
 * these wrappers, so each read or write reaches the native object and nothing but the wrappers is
 * held here. Equality and hashing use the native pointer, and GetInterface answers interface
 * queries from the same native object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 262144)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public sealed partial class LosingFocusEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer used by equality and hashing; both branches end at _inner, because
        /// NativeObject below returns _inner.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The first access builds the default-interface wrapper and later accesses reuse it; every
        /// member mapped to the default interface goes through here.
        /// </summary>
        private ILosingFocusEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Creates an instance of the type that wraps a native object pointer.
        /// </summary>
        /// <remarks>
        /// Developers should not invoke this logic. It is intended for C#/WinRT internal logic used to project and marshal object types. It should only be used in generated projection code.
        /// </remarks>
        /// <param name="thisPtr">A pointer to the object being wrapped.</param>
        /// <returns>The wrapped object.</returns>
        public static global::Windows.UI.Xaml.Input.LosingFocusEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? (global::Windows.UI.Xaml.Input.LosingFocusEventArgs)null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.LosingFocusEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// The base constructor gets a marker instance, not a native reference; objRef is then
        /// queried for the default interface, and the resulting reference in _inner is what all
        /// later calls use.
        /// </summary>
        internal LosingFocusEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.ILosingFocusEventArgs))));
            // The lambda reads _inner only when the value is first requested, which is after the
            // constructor has assigned it.
            _defaultLazy = new Lazy<ILosingFocusEventArgs>(() => (ILosingFocusEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ILosingFocusEventArgs), _inner));
            // Values are stored untyped and AsInternal casts each one back to its Lazy type, so a
            // key and its value's type must match or the cast fails.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Input.ILosingFocusEventArgs2), new Lazy<ILosingFocusEventArgs2>(() => (ILosingFocusEventArgs2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.ILosingFocusEventArgs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(global::Windows.UI.Xaml.Input.ILosingFocusEventArgs3), new Lazy<ILosingFocusEventArgs3>(() => (ILosingFocusEventArgs3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.ILosingFocusEventArgs3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        /// <summary>
        /// Equal when both sides hold the same native pointer; a null side counts as zero, so
        /// (null, null) gives Zero == Zero and is true.
        /// </summary>
        public static bool operator ==(LosingFocusEventArgs x, LosingFocusEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(LosingFocusEventArgs x, LosingFocusEventArgs y) => !(x == y);
        public bool Equals(LosingFocusEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is LosingFocusEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The tag only selects the overload by its type; its value is never read.
        /// </summary>
        private ILosingFocusEventArgs AsInternal(global::Windows.UI.Xaml.Input.LosingFocusEventArgs.InterfaceTag<ILosingFocusEventArgs> _) => _default;
        /// <summary>
        /// Fetches the second interface's entry and creates its wrapper on first use; TryCancel and
        /// TrySetNewFocusedElement both depend on it.
        /// </summary>
        private ILosingFocusEventArgs2 AsInternal(global::Windows.UI.Xaml.Input.LosingFocusEventArgs.InterfaceTag<ILosingFocusEventArgs2> _) => ((global::System.Lazy<ILosingFocusEventArgs2>)_lazyInterfaces[typeof(ILosingFocusEventArgs2)]).Value;
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public bool TryCancel()
        {
            return AsInternal(new InterfaceTag<ILosingFocusEventArgs2>()).TryCancel();
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public bool TrySetNewFocusedElement(global::Windows.UI.Xaml.DependencyObject element)
        {
            // element goes to the native call as given; only the returned boolean tells whether
            // the new target was accepted.
            return AsInternal(new InterfaceTag<ILosingFocusEventArgs2>()).TrySetNewFocusedElement(element);
        }
        /// <summary>
        /// Same lookup for the third interface, which only CorrelationId uses.
        /// </summary>
        private ILosingFocusEventArgs3 AsInternal(global::Windows.UI.Xaml.Input.LosingFocusEventArgs.InterfaceTag<ILosingFocusEventArgs3> _) => ((global::System.Lazy<ILosingFocusEventArgs3>)_lazyInterfaces[typeof(ILosingFocusEventArgs3)]).Value;
        /// <code>
        /// public Boolean Cancel { get; set; };
        /// </code>
        public bool Cancel
        {
            // Cancel and the properties below hit the native object on every access, so a value
            // set here is what the native side reads next.
            get => _default.Cancel;
            set => _default.Cancel = value;
        }

        /// <code>
        /// public Guid CorrelationId { get; };
        /// </code>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public global::System.Guid CorrelationId => AsInternal(new InterfaceTag<ILosingFocusEventArgs3>()).CorrelationId;
        /// <code>
        /// public FocusNavigationDirection Direction { get; };
        /// </code>
        public global::Windows.UI.Xaml.Input.FocusNavigationDirection Direction => _default.Direction;
        /// <code>
        /// public FocusState FocusState { get; };
        /// </code>
        public global::Windows.UI.Xaml.FocusState FocusState => _default.FocusState;
        /// <code>
        /// public Boolean Handled { get; set; };
        /// </code>
        public bool Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }

        /// <code>
        /// public FocusInputDeviceKind InputDevice { get; };
        /// </code>
        public global::Windows.UI.Xaml.Input.FocusInputDeviceKind InputDevice => _default.InputDevice;
        /// <code>
        /// public DependencyObject NewFocusedElement { get; set; };
        /// </code>
        public global:: Windows.UI.Xaml.DependencyObject NewFocusedElement
        {
            get => _default.NewFocusedElement;
            set => _default.NewFocusedElement = value;
        }
        /// <code>
        /// public DependencyObject OldFocusedElement { get; };
        /// </code>
        public global:: Windows.UI.Xaml.DependencyObject OldFocusedElement => _default.OldFocusedElement;

        /// <summary>
        /// Adds no interfaces of its own and leaves the decision to the base class.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Answers interface queries made on this object by asking the wrapped native object for
        /// the requested IID.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // These IIDs return NotHandled so the runtime's own handling supplies them rather than
            // the native object.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result means the native object supports iid; otherwise the method
            // returns NotHandled with ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // GetRef gives the caller its own reference, so disposing objRef here releases
                // only the temporary one.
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
