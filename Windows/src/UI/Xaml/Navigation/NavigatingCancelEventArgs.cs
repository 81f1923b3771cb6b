/*
 * Wraps a native navigating event-arguments object and forwards each member to one of two native
 * interfaces. Cancel and the older members go through the default interface;
 * NavigationTransitionInfo and Parameter go through the second interface, which is taken from the
 * _lazyInterfaces dictionary. Equality, hashing and GetInterface all work from the native pointer
 * in _inner.
 */
#pragma warning disable
using WinRT;
namespace Windows.UI.Xaml.Navigation
{
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class NavigatingCancelEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reads the pointer from _inner first and only consults NativeObject when _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private INavigatingCancelEventArgs _default => _defaultLazy.Value;
        public static new Windows.UI.Xaml.Navigation.NavigatingCancelEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Windows.UI.Xaml.Navigation.NavigatingCancelEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Nulls count as IntPtr.Zero, so two nulls are equal; wrappers are equal only when they
        /// hold the same native pointer.
        /// </summary>
        public static bool operator ==(NavigatingCancelEventArgs x, NavigatingCancelEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(NavigatingCancelEventArgs x, NavigatingCancelEventArgs y) => !(x == y);
        public bool Equals(NavigatingCancelEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is NavigatingCancelEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, since the class is sealed and its instances are never of a derived type.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private INavigatingCancelEventArgs AsInternal(InterfaceTag<INavigatingCancelEventArgs> _) => _default;
        /// <summary>
        /// The dictionary must hold a Lazy&lt;INavigatingCancelEventArgs2&gt; under this type key,
        /// since the indexer throws on a missing key and the cast needs that exact type; Value
        /// builds the interface on first use.
        /// </summary>
        private INavigatingCancelEventArgs2 AsInternal(InterfaceTag<INavigatingCancelEventArgs2> _) => ((global::System.Lazy<INavigatingCancelEventArgs2>)_lazyInterfaces[typeof(INavigatingCancelEventArgs2)]).Value;

        /// <summary>
        /// Setting Cancel writes through to the native arguments, the only settable member here.
        /// </summary>
        public bool Cancel { get => _default.Cancel; set => _default.Cancel = value; }
        public Windows.UI.Xaml.Navigation.NavigationMode NavigationMode => _default.NavigationMode;
        /// <summary>
        /// Both this and Parameter pass an empty InterfaceTag so overload resolution selects the
        /// second-interface AsInternal.
        /// </summary>
        public Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo NavigationTransitionInfo => AsInternal(new InterfaceTag<INavigatingCancelEventArgs2>()).NavigationTransitionInfo;
        public object Parameter => AsInternal(new InterfaceTag<INavigatingCancelEventArgs2>()).Parameter;
        public global::System.Type SourcePageType => _default.SourcePageType;
        /// <summary>
        /// Always false, so GetInterface never holds back an interface ID except IInspectable.
        /// </summary>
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

        INavigatingCancelEventArgs CreateDefaultInterface()
        {
            return (INavigatingCancelEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(INavigatingCancelEventArgs), _inner);
        }

        INavigatingCancelEventArgs2 CreateSecondInterface()
        {
            // Falls back to NativeObject when _inner is null, whereas the default interface always
            // uses _inner.
            return (INavigatingCancelEventArgs2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(INavigatingCancelEventArgs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        }
    }
}
