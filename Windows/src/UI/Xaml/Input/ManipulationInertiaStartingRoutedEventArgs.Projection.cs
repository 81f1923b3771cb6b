/*
 * Wraps a native inertia-starting event-argument object so managed handlers can read the gesture's
 * state and set how inertia proceeds for expansion, rotation and translation. The public
 * constructor activates a new native instance and registers this wrapper for its pointer, and the
 * internal constructor wraps an existing reference. Both keep the default-interface reference in
 * _inner, and every property, including the three settable behavior properties, forwards through a
 * lazily built wrapper over it, so changes reach the native object at once. Equality and hashing
 * compare native pointers, and GetInterface forwards interface queries to the same object.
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
    public sealed partial class ManipulationInertiaStartingRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Both branches read the pointer from _inner, as NativeObject returns _inner; equality and
        /// hashing depend on it.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Built on first access and reused; every property below goes through this wrapper.
        /// </summary>
        private IManipulationInertiaStartingRoutedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Creates a <see cref="ManipulationInertiaStartingRoutedEventArgs"/>.
        /// </summary>
        public ManipulationInertiaStartingRoutedEventArgs() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must follow the chained constructor, which sets the _inner that ThisPtr reads; ties
            // this wrapper to the newly activated pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs last, once _inner and the registration are in place.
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
        public static global::Windows.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? (global::Windows.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs)null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Stores in _inner the default-interface reference obtained from objRef; the base
        /// constructor gets a marker instance rather than a reference.
        /// </summary>
        internal ManipulationInertiaStartingRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.IManipulationInertiaStartingRoutedEventArgs))));
            _defaultLazy = new Lazy<IManipulationInertiaStartingRoutedEventArgs>(() => (IManipulationInertiaStartingRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IManipulationInertiaStartingRoutedEventArgs), _inner));
            // Empty, since no interface besides the default one is wrapped.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){};
        }
        /// <summary>
        /// Two wrappers are equal when their native pointers match; null counts as zero, so (null,
        /// null) is equal.
        /// </summary>
        public static bool operator ==(ManipulationInertiaStartingRoutedEventArgs x, ManipulationInertiaStartingRoutedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ManipulationInertiaStartingRoutedEventArgs x, ManipulationInertiaStartingRoutedEventArgs y) => !(x == y);
        public bool Equals(ManipulationInertiaStartingRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is ManipulationInertiaStartingRoutedEventArgs that && this == that;
        /// <summary>
        /// Uses the pointer == compares, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Constant true: this wrapper exposes the native object in _inner for unwrapping.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The tag chooses the overload only by type and returns the default wrapper.
        /// </summary>
        private IManipulationInertiaStartingRoutedEventArgs AsInternal(global::Windows.UI.Xaml.Input.ManipulationInertiaStartingRoutedEventArgs.InterfaceTag<IManipulationInertiaStartingRoutedEventArgs> _) => _default;

        /// <code>
        /// public UIElement Container { get; };
        /// </code>
        public global::Windows.UI.Xaml.UIElement Container => _default.Container;
        /// <code>
        /// public ManipulationDelta Cumulative { get; };
        /// </code>
        public global::Windows.UI.Input.ManipulationDelta Cumulative => _default.Cumulative;
        /// <code>
        /// public ManipulationDelta Delta { get; };
        /// </code>
        public global::Windows.UI.Input.ManipulationDelta Delta => _default.Delta;
        /// <code>
        /// public InertiaExpansionBehavior ExpansionBehavior { get; set; };
        /// </code>
        public global::Windows.UI.Xaml.Input.InertiaExpansionBehavior ExpansionBehavior
        {
            // Setting a behavior writes it to the native object straight away; reading fetches it
            // again from there.
            get => _default.ExpansionBehavior;
            set => _default.ExpansionBehavior = value;
        }

        /// <code>
        /// public Boolean Handled { get; set; };
        /// </code>
        public bool Handled
        {
            // Handled is not stored here; each access goes to the native object.
            get => _default.Handled;
            set => _default.Handled = value;
        }

        /// <code>
        /// public PointerDeviceType PointerDeviceType { get; };
        /// </code>
        public global::Windows.Devices.Input.PointerDeviceType PointerDeviceType => _default.PointerDeviceType;
        /// <code>
        /// public InertiaRotationBehavior RotationBehavior { get; set; };
        /// </code>
        public global::Windows.UI.Xaml.Input.InertiaRotationBehavior RotationBehavior
        {
            // Same pass-through as ExpansionBehavior, with no copy kept in this class.
            get => _default.RotationBehavior;
            set => _default.RotationBehavior = value;
        }

        /// <code>
        /// public InertiaTranslationBehavior TranslationBehavior { get; set; };
        /// </code>
        public global::Windows.UI.Xaml.Input.InertiaTranslationBehavior TranslationBehavior
        {
            // Also read and written on the native object at each access.
            get => _default.TranslationBehavior;
            set => _default.TranslationBehavior = value;
        }

        /// <code>
        /// public ManipulationVelocities Velocities { get; };
        /// </code>
        public global::Windows.UI.Input.ManipulationVelocities Velocities => _default.Velocities;
        /// <summary>
        /// Contributes no interfaces and leaves the choice to the base class.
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
            // Overridable interfaces and IInspectable are returned as NotHandled so the runtime
            // handles them.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result means the native object supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // GetRef gives the caller its own reference, so disposing objRef releases only the
                // temporary one.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object rejects iid; ppv is still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
