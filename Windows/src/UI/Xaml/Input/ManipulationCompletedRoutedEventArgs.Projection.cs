/*
 * Wraps a native manipulation-completed event-argument object for managed handlers. An instance is
 * made in one of two ways: the public constructor activates a new native instance and registers
 * this wrapper for its pointer, while the internal constructor wraps an existing reference. Both
 * keep the default-interface reference in _inner, and every property forwards through a lazily
 * built wrapper over it, so each read reaches the native object. Equality and hashing compare
 * native pointers, and GetInterface forwards interface queries to the same object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ManipulationCompletedRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Both branches end at _inner, since NativeObject below returns _inner; equality and
        /// hashing rely on this pointer.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Built by the first access and reused afterwards; all properties below read through it.
        /// </summary>
        private IManipulationCompletedRoutedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Creates a <see cref="ManipulationCompletedRoutedEventArgs"/>.
        /// </summary>
        public ManipulationCompletedRoutedEventArgs() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Runs after the chained constructor has set _inner, which ThisPtr reads; it ties this
            // wrapper to the newly activated native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Comes last, once _inner and the registration above are in place.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Creates an instance of the type that wraps a native object pointer.
        /// </summary>
        /// <remarks>
        /// Developers should not invoke this logic. It is intended for C#/WinRT internal logic used to project and marshal object types. It should only be used in generated projection code.
        /// </remarks>
        /// <param name="thisPtr">A pointer to the object being wrapped.</param>
        /// <returns>The wrapped object.</returns>
        public static global::Windows.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? (global::Windows.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs)null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// objRef is queried for the default interface and the result kept in _inner; the base
        /// constructor receives a marker instance rather than a reference.
        /// </summary>
        internal ManipulationCompletedRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.IManipulationCompletedRoutedEventArgs))));
            _defaultLazy = new Lazy<IManipulationCompletedRoutedEventArgs>(() => (IManipulationCompletedRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IManipulationCompletedRoutedEventArgs), _inner));
            // No further interfaces are wrapped, so the dictionary stays empty and only the
            // default wrapper is used.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){};
        }
        /// <summary>
        /// Equal when both wrap the same native pointer; null maps to zero, so two nulls compare
        /// equal.
        /// </summary>
        public static bool operator ==(ManipulationCompletedRoutedEventArgs x, ManipulationCompletedRoutedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ManipulationCompletedRoutedEventArgs x, ManipulationCompletedRoutedEventArgs y) => !(x == y);
        public bool Equals(ManipulationCompletedRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is ManipulationCompletedRoutedEventArgs that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// A constant true, so the native object held in _inner can be unwrapped from this wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The tag chooses this overload only by its type and yields the same default wrapper the
        /// properties use.
        /// </summary>
        private IManipulationCompletedRoutedEventArgs AsInternal(global::Windows.UI.Xaml.Input.ManipulationCompletedRoutedEventArgs.InterfaceTag<IManipulationCompletedRoutedEventArgs> _) => _default;

        /// <code>
        /// public UIElement Container { get; };
        /// </code>
        public global::Windows.UI.Xaml.UIElement Container => _default.Container;
        /// <code>
        /// public ManipulationDelta Cumulative { get; };
        /// </code>
        public global::Windows.UI.Input.ManipulationDelta Cumulative => _default.Cumulative;
        /// <code>
        /// public Boolean Handled { get; set; };
        /// </code>
        public bool Handled
        {
            // Handled is read and written on the native object at each access; no copy is kept
            // here.
            get => _default.Handled;
            set => _default.Handled = value;
        }

        /// <code>
        /// public Boolean IsInertial { get; };
        /// </code>
        public bool IsInertial => _default.IsInertial;
        /// <code>
        /// public PointerDeviceType PointerDeviceType { get; };
        /// </code>
        public global::Windows.Devices.Input.PointerDeviceType PointerDeviceType => _default.PointerDeviceType;
        /// <code>
        /// public Point Position { get; };
        /// </code>
        public global::Windows.Foundation.Point Position => _default.Position;
        /// <code>
        /// public ManipulationVelocities Velocities { get; };
        /// </code>
        public global::Windows.UI.Input.ManipulationVelocities Velocities => _default.Velocities;
        /// <summary>
        /// Contributes no interfaces and leaves the decision to the base class.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Serves interface queries on this object by asking the wrapped native object for iid.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable return NotHandled so the runtime handles
            // them itself.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result means success; on failure NotHandled is returned and ppv stays
            // zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // GetRef hands the caller a separate reference, so disposing objRef frees only the
                // temporary one.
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
