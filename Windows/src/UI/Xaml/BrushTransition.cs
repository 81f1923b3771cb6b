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
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x70000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass(nameof(_default))]
    [ObjectReferenceWrapper(nameof(_inner))]
    public partial class BrushTransition : global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IBrushTransition _default => _defaultLazy.Value;
        public static BrushTransition FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : MarshalInspectable<BrushTransition>.FromAbi(thisPtr);

        public static bool operator ==(BrushTransition x, BrushTransition y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(BrushTransition x, BrushTransition y) => !(x == y);
        public bool Equals(BrushTransition other) => this == other;
        public override bool Equals(object obj) => obj is BrushTransition that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(BrushTransition);
        IObjectReference IWinRTObject.NativeObject => _inner;

        private IBrushTransition AsInternal(InterfaceTag<IBrushTransition> _) => _default;
        public System.TimeSpan Duration
        {
            get => _default.Duration;
            set => _default.Duration = value;
        }

        protected virtual bool IsOverridableInterface(Guid iid) => false;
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
        internal partial class _IBrushTransitionFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;

            internal static _IBrushTransitionFactory Instance => _instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;

            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IBrushTransitionFactory()
            {
                _instance = new WeakLazy<_IBrushTransitionFactory>();
            }
        }
    }
}
