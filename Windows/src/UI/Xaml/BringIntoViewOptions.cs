using System;
using WinRT;
using WinRT.Interop;

using Windows.Foundation;

#pragma warning disable CA2001 
#pragma warning disable CS0169
// warning CA1066: 'System.IEquatable<T>.Equals(T)' is implemented by this type but this type doesn't override 'Object.Equals(object)'.
#pragma warning disable CA1066
namespace Windows.UI.Xaml
{
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x40000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(nameof(_default))]
    [ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class BringIntoViewOptions : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IBringIntoViewOptions _default => _defaultLazy.Value;
        public BringIntoViewOptions() : this(ActivationFactory<BringIntoViewOptions>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        public static BringIntoViewOptions FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : MarshalInspectable<BringIntoViewOptions>.FromAbi(thisPtr);

        public static bool operator ==(BringIntoViewOptions x, BringIntoViewOptions y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(BringIntoViewOptions x, BringIntoViewOptions y) => !(x == y);
        public bool Equals(BringIntoViewOptions other) => this == other;
        public override bool Equals(object obj) => obj is BringIntoViewOptions that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner;

        private IBringIntoViewOptions AsInternal(InterfaceTag<IBringIntoViewOptions> _) => _default;
        private IBringIntoViewOptions2 AsInternal(InterfaceTag<IBringIntoViewOptions2> _) => ((Lazy<IBringIntoViewOptions2>)_lazyInterfaces[typeof(IBringIntoViewOptions2)]).Value;

        public bool AnimationDesired
        {
            get => _default.AnimationDesired;
            set => _default.AnimationDesired = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public double HorizontalAlignmentRatio
        {
            get => AsInternal(new InterfaceTag<IBringIntoViewOptions2>()).HorizontalAlignmentRatio;
            set => AsInternal(new InterfaceTag<IBringIntoViewOptions2>()).HorizontalAlignmentRatio = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public double HorizontalOffset
        {
            get => AsInternal(new InterfaceTag<IBringIntoViewOptions2>()).HorizontalOffset;
            set => AsInternal(new InterfaceTag<IBringIntoViewOptions2>()).HorizontalOffset = value;
        }
        public global::System.Nullable<Windows.Foundation.Rect> TargetRect
        {
            get => _default.TargetRect;
            set => _default.TargetRect = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public double VerticalAlignmentRatio
        {
            get => AsInternal(new InterfaceTag<IBringIntoViewOptions2>()).VerticalAlignmentRatio;
            set => AsInternal(new InterfaceTag<IBringIntoViewOptions2>()).VerticalAlignmentRatio = value;
        }
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
        public double VerticalOffset
        {
            get => AsInternal(new InterfaceTag<IBringIntoViewOptions2>()).VerticalOffset;
            set => AsInternal(new InterfaceTag<IBringIntoViewOptions2>()).VerticalOffset = value;
        }

        private bool IsOverridableInterface(Guid iid) => false;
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
