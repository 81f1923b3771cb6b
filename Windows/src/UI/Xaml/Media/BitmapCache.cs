using System;
using WinRT;

namespace Windows.UI.Xaml.Media
{
#if false || false || NET5_0 || NET6_0_OR_GREATER || __WASM__
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class BitmapCache : global::Windows.UI.Xaml.Media.CacheMode, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IBitmapCache _default => _defaultLazy.Value;
        public unsafe BitmapCache() : this(global::WinRT.ActivationFactory<BitmapCache>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.UI.Xaml.Media.BitmapCache FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return (global::Windows.UI.Xaml.Media.BitmapCache)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.BitmapCache>.FromAbi(thisPtr);
        }
        internal BitmapCache(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.IBitmapCache).GetHelperType()));
            _defaultLazy = new Lazy<IBitmapCache>(() => (IBitmapCache)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBitmapCache), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
        }
        /// <summary>Indicates whether one <see cref="global::Windows.UI.Xaml.Media.BitmapCache"/> value is equal to another.</summary>
        /// <param name="x">One value to compare with the y parameter.</param>
        /// <param name="y">One value to compare with the x parameter.</param>
        /// <returns>True if value of the two values is equal; otherwise, false.</returns>
        public static bool operator ==(global::Windows.UI.Xaml.Media.BitmapCache x, global::Windows.UI.Xaml.Media.BitmapCache y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        /// <summary>Indicates whether one <see cref="global::Windows.UI.Xaml.Media.BitmapCache"/> value is not equal to another.</summary>
        /// <param name="x">One value to compare with the y parameter.</param>
        /// <param name="y">One value to compare with the x parameter.</param>
        /// <returns>True if value of the two values is not equal; otherwise, false.</returns>
        public static bool operator !=(global::Windows.UI.Xaml.Media.BitmapCache x, global::Windows.UI.Xaml.Media.BitmapCache y) => !(x == y);
        /// <summary>Returns a value that indicates whether the current instance is equal to another <see cref="global::Windows.UI.Xaml.Media.BitmapCache"/> instance.</summary>
        /// <param name="other">An object to compare to this <see cref="global::Windows.UI.Xaml.Media.BitmapCache"/></param>
        /// <returns>True if the current instance is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(global::Windows.UI.Xaml.Media.BitmapCache other) => this == other;
        /// <summary>Returns a value that indicates whether the current instance is equal to a specified object.</summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>True if the current instance is equal to the obj parameter; otherwise, false.</returns>
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.BitmapCache that && this == that;
        /// <summary>Computes a hash value based off of the "this" pointer.</summary>
        /// <returns>The "this" pointer as a hash value.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private IBitmapCache AsInternal(InterfaceTag<IBitmapCache> _) => _default;
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        private IBitmapCache CreateDefaultInterface()
        {
            return (IBitmapCache)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IBitmapCache), _inner);
        }
    }
#endif
}
