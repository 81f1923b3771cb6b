/*
 * Wraps a native manipulation-delta event-argument object so managed handlers can read the latest
 * and running changes and end the manipulation. The public constructor activates a fresh native
 * instance and registers this wrapper for its pointer; the internal constructor wraps an existing
 * reference instead. Both keep the default-interface reference in _inner, and Complete and every
 * property forward through a lazily built wrapper over it, so each call reaches the native object.
 * Equality and hashing compare native pointers, and GetInterface forwards interface queries to the
 * same object.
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
    public sealed partial class ManipulationDeltaRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reads the pointer through _inner on both branches, because NativeObject returns _inner;
        /// equality and hashing use this value.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Created on first access and reused; Complete and every property go through this one
        /// wrapper.
        /// </summary>
        private IManipulationDeltaRoutedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Creates a <see cref="ManipulationDeltaRoutedEventArgs"/>.
        /// </summary>
        public ManipulationDeltaRoutedEventArgs() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // ThisPtr is only valid here because the chained constructor has already assigned
            // _inner; the call ties this wrapper to the new native pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration, once _inner is set.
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
        public static global::Windows.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? (global::Windows.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs)null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Queries objRef for the default interface and stores the reference in _inner; the base
        /// constructor gets a marker instance, not a reference.
        /// </summary>
        internal ManipulationDeltaRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.IManipulationDeltaRoutedEventArgs))));
            _defaultLazy = new Lazy<IManipulationDeltaRoutedEventArgs>(() => (IManipulationDeltaRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IManipulationDeltaRoutedEventArgs), _inner));
            // Left empty because only the default interface is wrapped.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>(){};
        }
        /// <summary>
        /// Compares native pointers, treating null as zero, so two nulls are equal and two wrappers
        /// over the same native object are equal.
        /// </summary>
        public static bool operator ==(ManipulationDeltaRoutedEventArgs x, ManipulationDeltaRoutedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ManipulationDeltaRoutedEventArgs x, ManipulationDeltaRoutedEventArgs y) => !(x == y);
        public bool Equals(ManipulationDeltaRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is ManipulationDeltaRoutedEventArgs that && this == that;
        /// <summary>
        /// Hashes the same pointer == uses, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Only the tag's type matters in choosing this overload; it returns the default wrapper.
        /// </summary>
        private IManipulationDeltaRoutedEventArgs AsInternal(global::Windows.UI.Xaml.Input.ManipulationDeltaRoutedEventArgs.InterfaceTag<IManipulationDeltaRoutedEventArgs> _) => _default;

        /// <code>
        /// public void Complete();
        /// </code>
        public void Complete() => _default.Complete();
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
        /// public Boolean Handled { get; set; };
        /// </code>
        public bool Handled
        {
            // Each get or set crosses to the native object; no value is kept in this class.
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
        /// Adds nothing and defers to the base class.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Handles interface queries on this object by forwarding the IID to the wrapped native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // These IIDs are left to the runtime's own handling by returning NotHandled.
            if (IsOverridableInterface(iid) || (typeof(global::WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative result means the native object supports iid; failure returns
            // NotHandled with ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // GetRef gives the caller its own reference, so disposing objRef afterwards
                // releases only the temporary one.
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
