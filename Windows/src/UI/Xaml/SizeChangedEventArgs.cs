/*
 * Wraps native event data that carries a new and a previous Size, both read-only through a lazily
 * built ISizeChangedEventArgs view. There is no public constructor. Instances come from an
 * existing native reference, either through FromAbi or through the internal constructor, which
 * queries that reference for the interface and stores it in _inner. Equality and hashing use the
 * native pointer, and GetInterface forwards QueryInterface requests to the wrapped reference.
 */
namespace Windows.UI.Xaml
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public sealed partial class SizeChangedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private Windows.UI.Xaml.ISizeChangedEventArgs _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer gives null; any other pointer goes to the marshaler, which supplies the
        /// managed wrapper.
        /// </summary>
        public static Windows.UI.Xaml.SizeChangedEventArgs FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.SizeChangedEventArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows objRef to ISizeChangedEventArgs in _inner. No secondary interfaces are mapped,
        /// so _lazyInterfaces starts empty.
        /// </summary>
        internal SizeChangedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.ISizeChangedEventArgs))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.ISizeChangedEventArgs>(() => (global::Windows.UI.Xaml.ISizeChangedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.ISizeChangedEventArgs), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Null counts as pointer zero: two nulls are equal, and a null and a live wrapper are not.
        /// </summary>
        public static bool operator ==(Windows.UI.Xaml.SizeChangedEventArgs x, Windows.UI.Xaml.SizeChangedEventArgs y) =>
            (x is null ? global::System.IntPtr.Zero : x.ThisPtr) ==
            (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Windows.UI.Xaml.SizeChangedEventArgs x, Windows.UI.Xaml.SizeChangedEventArgs y) => !(x == y);

        public bool Equals(Windows.UI.Xaml.SizeChangedEventArgs other) => this == other;

        public override bool Equals(object obj) => obj is Windows.UI.Xaml.SizeChangedEventArgs that && this == that;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Constant true for this sealed class.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private Windows.UI.Xaml.ISizeChangedEventArgs AsInternal(InterfaceTag<Windows.UI.Xaml.ISizeChangedEventArgs> _) => _default;

        /// <summary>
        /// NewSize and PreviousSize are both read through _default each time, so the view is built
        /// on the first read of either one.
        /// </summary>
        public Windows.Foundation.Size NewSize
        {
            get => _default.NewSize;
        }

        public Windows.Foundation.Size PreviousSize
        {
            get => _default.PreviousSize;
        }

        /// <summary>
        /// Defers to RoutedEventArgs to decide which interface ids stay unhandled in GetInterface.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid. GetRef gives the caller
            // its own reference, and using disposes the temporary objRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
