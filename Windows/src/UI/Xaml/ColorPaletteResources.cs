using System;
using System.Collections.Generic;
using WinRT;
using WinRT.Interop;

using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;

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
    public partial class ColorPaletteResources : ResourceDictionary, global::System.Runtime.InteropServices.ICustomQueryInterface, IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private IColorPaletteResources _default => _defaultLazy.Value;
        public ColorPaletteResources() : base(DerivedComposed.Instance)
        {
            bool isAggregation = GetType() != typeof(ColorPaletteResources);
            var composer = isAggregation ? this : null;
            IntPtr ptr = _IColorPaletteResourcesFactory.Instance.CreateInstance(composer, out var inner);
            try
            {
                ComWrappersHelper.Init(isAggregation, this, ptr, inner, out _inner);
                _defaultLazy = new Lazy<IColorPaletteResources>(() =>
                {
                    return (IColorPaletteResources)(object)new SingleInterfaceOptimizedObject(typeof(IColorPaletteResources), _inner);
                });
                _lazyInterfaces = new Dictionary<Type, object>();
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        public static ColorPaletteResources FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : MarshalInspectable<ColorPaletteResources>.FromAbi(thisPtr);
        protected internal ColorPaletteResources(IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            _inner = objRef.As(GuidGenerator.GetIID(typeof(IColorPaletteResources).GetHelperType()));
            _defaultLazy = new Lazy<IColorPaletteResources>(() =>
            {
                return (IColorPaletteResources)(object)new SingleInterfaceOptimizedObject(typeof(IColorPaletteResources), _inner);
            });
            _lazyInterfaces = new Dictionary<Type, object>();
        }

        public static bool operator ==(ColorPaletteResources x, ColorPaletteResources y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ColorPaletteResources x, ColorPaletteResources y) => !(x == y);
        public bool Equals(ColorPaletteResources other) => this == other;
        public override bool Equals(object obj) => obj is ColorPaletteResources that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        protected ColorPaletteResources(DerivedComposed _) : base(_)
        {
            _defaultLazy = new Lazy<IColorPaletteResources>(() =>
            {
                return (IColorPaletteResources)(object)new IInspectable(((IWinRTObject)this).NativeObject);
            });
            _lazyInterfaces = new Dictionary<Type, object>();
        }
        bool IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(ColorPaletteResources);
        IObjectReference IWinRTObject.NativeObject => _inner;

        private IColorPaletteResources AsInternal(InterfaceTag<IColorPaletteResources> _) => _default;
        public Windows.UI.Color? Accent
        {
            get => _default.Accent;
            set => _default.Accent = value;
        }
        public Windows.UI.Color? AltHigh
        {
            get => _default.AltHigh;
            set => _default.AltHigh = value;
        }
        public Windows.UI.Color? AltLow
        {
            get => _default.AltLow;
            set => _default.AltLow = value;
        }
        public Windows.UI.Color? AltMedium
        {
            get => _default.AltMedium;
            set => _default.AltMedium = value;
        }
        public Windows.UI.Color? AltMediumHigh
        {
            get => _default.AltMediumHigh;
            set => _default.AltMediumHigh = value;
        }
        public Windows.UI.Color? AltMediumLow
        {
            get => _default.AltMediumLow;
            set => _default.AltMediumLow = value;
        }
        public Windows.UI.Color? BaseHigh
        {
            get => _default.BaseHigh;
            set => _default.BaseHigh = value;
        }
        public Windows.UI.Color? BaseLow
        {
            get => _default.BaseLow;
            set => _default.BaseLow = value;
        }
        public Windows.UI.Color? BaseMedium
        {
            get => _default.BaseMedium;
            set => _default.BaseMedium = value;
        }
        public Windows.UI.Color? BaseMediumHigh
        {
            get => _default.BaseMediumHigh;
            set => _default.BaseMediumHigh = value;
        }
        public Windows.UI.Color? BaseMediumLow
        {
            get => _default.BaseMediumLow;
            set => _default.BaseMediumLow = value;
        }
        public Windows.UI.Color? ChromeAltLow
        {
            get => _default.ChromeAltLow;
            set => _default.ChromeAltLow = value;
        }
        public Windows.UI.Color? ChromeBlackHigh
        {
            get => _default.ChromeBlackHigh;
            set => _default.ChromeBlackHigh = value;
        }
        public Windows.UI.Color? ChromeBlackLow
        {
            get => _default.ChromeBlackLow;
            set => _default.ChromeBlackLow = value;
        }
        public Windows.UI.Color? ChromeBlackMedium
        {
            get => _default.ChromeBlackMedium;
            set => _default.ChromeBlackMedium = value;
        }
        public Windows.UI.Color? ChromeBlackMediumLow
        {
            get => _default.ChromeBlackMediumLow;
            set => _default.ChromeBlackMediumLow = value;
        }
        public Windows.UI.Color? ChromeDisabledHigh
        {
            get => _default.ChromeDisabledHigh;
            set => _default.ChromeDisabledHigh = value;
        }
        public Windows.UI.Color? ChromeDisabledLow
        {
            get => _default.ChromeDisabledLow;
            set => _default.ChromeDisabledLow = value;
        }
        public Windows.UI.Color? ChromeGray
        {
            get => _default.ChromeGray;
            set => _default.ChromeGray = value;
        }
        public Windows.UI.Color? ChromeHigh
        {
            get => _default.ChromeHigh;
            set => _default.ChromeHigh = value;
        }
        public Windows.UI.Color? ChromeLow
        {
            get => _default.ChromeLow;
            set => _default.ChromeLow = value;
        }
        public Windows.UI.Color? ChromeMedium
        {
            get => _default.ChromeMedium;
            set => _default.ChromeMedium = value;
        }
        public Windows.UI.Color? ChromeMediumLow
        {
            get => _default.ChromeMediumLow;
            set => _default.ChromeMediumLow = value;
        }
        public Windows.UI.Color? ChromeWhite
        {
            get => _default.ChromeWhite;
            set => _default.ChromeWhite = value;
        }
        public Windows.UI.Color? ErrorText
        {
            get => _default.ErrorText;
            set => _default.ErrorText = value;
        }
        public Windows.UI.Color? ListLow
        {
            get => _default.ListLow;
            set => _default.ListLow = value;
        }
        public Windows.UI.Color? ListMedium
        {
            get => _default.ListMedium;
            set => _default.ListMedium = value;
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
        internal partial class _IColorPaletteResourcesFactory : IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;

            internal static _IColorPaletteResourcesFactory Instance => _instance.Value;
            IObjectReference IWinRTObject.NativeObject => _obj;

            bool IWinRTObject.HasUnwrappableNativeObject => false;

            static _IColorPaletteResourcesFactory()
            {
                _instance = new WeakLazy<_IColorPaletteResourcesFactory>();
            }
        }
    }
}
