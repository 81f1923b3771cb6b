/*
 * Wraps a native navigation event-arguments object whose members are forwarded to native
 * interfaces: Content, Parameter, SourcePageType, NavigationMode and the settable Uri use the
 * default interface, and NavigationTransitionInfo uses a second interface kept in _lazyInterfaces.
 * The native pointer in _inner drives identity for equality and hashing. GetInterface queries the
 * native object for any interface except IInspectable.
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
    public sealed partial class NavigationEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Prefers _inner's pointer and uses NativeObject only when _inner is null.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private INavigationEventArgs _default => _defaultLazy.Value;
        public static new Windows.UI.Xaml.Navigation.NavigationEventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<Windows.UI.Xaml.Navigation.NavigationEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Nulls count as IntPtr.Zero, so two nulls compare equal; two wrappers are equal when both
        /// hold the same native pointer.
        /// </summary>
        public static bool operator ==(NavigationEventArgs x, NavigationEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(NavigationEventArgs x, NavigationEventArgs y) => !(x == y);
        public bool Equals(NavigationEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is NavigationEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private INavigationEventArgs AsInternal(InterfaceTag<INavigationEventArgs> _) => _default;
        /// <summary>
        /// The entry under typeof(INavigationEventArgs2) must be a Lazy of that interface, or the
        /// indexer or the cast throws; its Value is built once on first read.
        /// </summary>
        private INavigationEventArgs2 AsInternal(InterfaceTag<INavigationEventArgs2> _) => ((global::System.Lazy<INavigationEventArgs2>)_lazyInterfaces[typeof(INavigationEventArgs2)]).Value;

        public object Content => _default.Content;
        public Windows.UI.Xaml.Navigation.NavigationMode NavigationMode => _default.NavigationMode;
        /// <summary>
        /// Unlike Parameter here, only this member needs the second interface, selected by the
        /// InterfaceTag overload.
        /// </summary>
        public Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo NavigationTransitionInfo => AsInternal(new InterfaceTag<INavigationEventArgs2>()).NavigationTransitionInfo;
        public object Parameter => _default.Parameter;
        public global::System.Type SourcePageType => _default.SourcePageType;
        /// <summary>
        /// Uri is the only settable member; the assignment goes straight to the native object
        /// through the default interface.
        /// </summary>
        public global::System.Uri Uri { get => _default.Uri; set => _default.Uri = value; }
        private bool IsOverridableInterface(in global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable requests are returned NotHandled; other IDs are queried on the native
            // object, and ppv holds a new reference only on success.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
                using (objRef) { ppv = objRef.GetRef(); return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            else
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        INavigationEventArgs CreateDefaultInterface()
        {
            return (INavigationEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(INavigationEventArgs), _inner);
        }

        INavigationEventArgs2 CreateSecondInterface()
        {
            // Uses _inner when set and falls back to NativeObject otherwise.
            return (INavigationEventArgs2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(INavigationEventArgs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        }
    }
}
