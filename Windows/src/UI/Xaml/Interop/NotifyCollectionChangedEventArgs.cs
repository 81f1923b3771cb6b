/*
 * Wraps the native arguments of a collection-change notification so managed code can read the
 * action, the new and old items and their starting indexes. The class is not sealed, and
 * IsOverridableInterface is protected virtual, so a subclass can make GetInterface decline chosen
 * interfaces. The native object counts as unwrappable only when the instance's exact type is this
 * class, not a subclass. A nested factory class supplies a single instance through a WeakLazy.
 */
using ABI.System.Collections;
using System;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable 419
#pragma warning disable 1573
#pragma warning disable 1591

namespace Windows.UI.Xaml.Interop
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class NotifyCollectionChangedEventArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject
    {

        private ObjectReference<IUnknownVftbl> _inner;

        private nint ThisPtr => _inner is null ? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private INotifyCollectionChangedEventArgs _default => _defaultLazy.Value;

        // Statics
        public static NotifyCollectionChangedEventArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<NotifyCollectionChangedEventArgs>.FromAbi(thisPtr);
        }
        public static bool operator ==(NotifyCollectionChangedEventArgs x, NotifyCollectionChangedEventArgs y) => (x is object ? x.ThisPtr : global::System.IntPtr.Zero) == (y is object ? y.ThisPtr : System.IntPtr.Zero);
        public static bool operator !=(NotifyCollectionChangedEventArgs x, NotifyCollectionChangedEventArgs y) => !(x == y);
        public bool Equals(NotifyCollectionChangedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is NotifyCollectionChangedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        // interfaces

          bool WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(NotifyCollectionChangedEventArgs);
          WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _inner; }
          // exclusive interface methods
          private INotifyCollectionChangedEventArgs AsInternal(InterfaceTag<INotifyCollectionChangedEventArgs> _) => _default;

          // implemented interface methods
          public NotifyCollectionChangedAction Action => _default.Action;
        
          /// <summary>
          /// Each of these properties makes its own read through _default, so reading all five
          /// means five separate calls on the default interface.
          /// </summary>
          public IBindableVector NewItems => _default.NewItems;
        
          public int NewStartingIndex => _default.NewStartingIndex;
        
          public IBindableVector OldItems => _default.OldItems;
        
          public int OldStartingIndex => _default.OldStartingIndex;
        

          // explicitly implemented protected or internal interface methods
          protected virtual bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // A subclass overriding IsOverridableInterface to return true for an IID makes this
            // method return NotHandled at once, before the wrapped object is asked for it.
            if (IsOverridableInterface(iid))
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            if (typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT; zero or above is success, and the reference from GetRef is
            // the caller's to release, while the using block drops the temporary.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

        private INotifyCollectionChangedEventArgs CreateDefaultInterface() =>
          (INotifyCollectionChangedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(INotifyCollectionChangedEventArgs), _inner);

        /// <summary>
        /// Builds the same single-interface view over _inner as CreateDefaultInterface.
        /// </summary>
        private INotifyCollectionChangedEventArgs CreateDefaultInterfaceForComposition() =>
          (INotifyCollectionChangedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(INotifyCollectionChangedEventArgs), _inner);

        /// <summary>
        /// Unlike the two methods above, this wraps the object returned by NativeObject in an
        /// IInspectable and casts that to the default interface type.
        /// </summary>
        private INotifyCollectionChangedEventArgs CreateDefaultInspectable() =>
          (INotifyCollectionChangedEventArgs)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);

        internal partial class _INotifyCollectionChangedEventArgsFactory : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Pointer of the factory's own object reference _obj, separate from any instance's
            /// _inner.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            internal static NotifyCollectionChangedEventArgs._INotifyCollectionChangedEventArgsFactory Instance => _instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject { get => _obj; }
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// The WeakLazy created here supplies Instance, so the factory object is built on first
            /// read rather than in this constructor.
            /// </summary>
            static _INotifyCollectionChangedEventArgsFactory()
            {
                _instance = new WinRT.WeakLazy<NotifyCollectionChangedEventArgs._INotifyCollectionChangedEventArgsFactory>();
            }
        }
    }
}
