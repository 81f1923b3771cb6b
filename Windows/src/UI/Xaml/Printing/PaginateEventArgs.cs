/*
 * Wraps a native paginate event-arguments object, either one the parameterless constructor
 * activates or one reached through FromAbi. The constructor activates the native instance, then
 * registers the wrapper and initializes it against the resulting pointer. CurrentPreviewPageNumber
 * and PrintTaskOptions are read-only and forwarded through the default interface. Equality and
 * hashing follow the native pointer.
 */
#pragma warning disable
namespace Windows.UI.Xaml.Printing
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PaginateEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IPaginateEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native instance and passes its reference to another constructor, which
        /// must set _inner before the body runs because ThisPtr reads it.
        /// </summary>
        public PaginateEventArgs() : this(global::WinRT.ActivationFactory<PaginateEventArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against its native pointer, so the pointer is already
            // available from _inner at this point.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration so initialization sees the wrapper already tied to its
            // pointer.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns null for a zero pointer rather than wrapping it.
        /// </summary>
        public static new Windows.UI.Xaml.Printing.PaginateEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Windows.UI.Xaml.Printing.PaginateEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Nulls count as IntPtr.Zero; two instances are equal only when their native pointers
        /// match.
        /// </summary>
        public static bool operator ==(PaginateEventArgs x, PaginateEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(PaginateEventArgs x, PaginateEventArgs y) => !(x == y);
        public bool Equals(PaginateEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is PaginateEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IPaginateEventArgs AsInternal(InterfaceTag<IPaginateEventArgs> _) => _default;

        /// <summary>
        /// Both read-only members query the native object on each read; nothing is cached in the
        /// wrapper besides the default interface.
        /// </summary>
        public global::System.Int32 CurrentPreviewPageNumber => _default.CurrentPreviewPageNumber;
        public global::Windows.Graphics.Printing.PrintTaskOptions PrintTaskOptions => _default.PrintTaskOptions;
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
                using (objRef) { ppv = objRef.GetRef(); return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            else
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        IPaginateEventArgs CreateDefaultInterface()
        {
            // Built over _inner, so it requires the object reference to be set first.
            return (IPaginateEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPaginateEventArgs), _inner);
        }
    }
}
