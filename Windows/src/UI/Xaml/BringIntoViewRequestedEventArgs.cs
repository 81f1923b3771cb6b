using System;
using System.Collections.Generic;
using WinRT;
using WinRT.Interop;

using Windows.Foundation;
using Windows.Foundation.Collections;

#pragma warning disable CA2001 
#pragma warning disable CS0169
// warning CA1066: 'System.IEquatable<T>.Equals(T)' is implemented by this type but this type doesn't override 'Object.Equals(object)'.
#pragma warning disable CA1066
namespace Windows.UI.Xaml
{
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x60000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(nameof(_default))]
    [ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class BringIntoViewRequestedEventArgs : RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IBringIntoViewRequestedEventArgs _default => _defaultLazy.Value;
        public static BringIntoViewRequestedEventArgs FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : MarshalInspectable<BringIntoViewRequestedEventArgs>.FromAbi(thisPtr);
        internal BringIntoViewRequestedEventArgs(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IBringIntoViewRequestedEventArgs).GetHelperType()));
            _defaultLazy = new Lazy<IBringIntoViewRequestedEventArgs>(() =>
            {
                return (IBringIntoViewRequestedEventArgs)(object)new SingleInterfaceOptimizedObject(typeof(IBringIntoViewRequestedEventArgs), _inner);
            });
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        public static bool operator ==(BringIntoViewRequestedEventArgs x, BringIntoViewRequestedEventArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(BringIntoViewRequestedEventArgs x, BringIntoViewRequestedEventArgs y) => !(x == y);
        public bool Equals(BringIntoViewRequestedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is BringIntoViewRequestedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;

        private IBringIntoViewRequestedEventArgs AsInternal(InterfaceTag<IBringIntoViewRequestedEventArgs> _) => _default;
        public bool AnimationDesired
        {
            get => _default.AnimationDesired;
            set => _default.AnimationDesired = value;
        }
        public bool Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }
        public double HorizontalAlignmentRatio
        {
            get => _default.HorizontalAlignmentRatio;
        }
        public double HorizontalOffset
        {
            get => _default.HorizontalOffset;
            set => _default.HorizontalOffset = value;
        }
        public UIElement TargetElement
        {
            get => _default.TargetElement;
            set => _default.TargetElement = value;
        }
        public Windows.Foundation.Rect TargetRect
        {
            get => _default.TargetRect;
            set => _default.TargetRect = value;
        }
        public double VerticalAlignmentRatio
        {
            get => _default.VerticalAlignmentRatio;
        }
        public double VerticalOffset
        {
            get => _default.VerticalOffset;
            set => _default.VerticalOffset = value;
        }

        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((IWinRTObject)this).NativeObject.TryAs(iid, out ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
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
