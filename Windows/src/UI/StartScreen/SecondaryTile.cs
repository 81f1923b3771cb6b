/*
 * Creates SecondaryTile wrappers through three native factory calls: one for a tile with a logo,
 * one that adds a wide logo, and one for a minimal tile with a square logo and a desired size.
 * Every constructor follows the same sequence: call the factory, wrap the returned pointer,
 * release the raw pointer, register the wrapper, then initialize _inner. COM interface queries on
 * the wrapper go to the native object, except IInspectable and interfaces IsOverridableInterface
 * accepts.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Runtime.Versioning;
using WinRT;
using Windows.Foundation;
using Windows.UI;

#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // unused fields
#pragma warning disable 0414 // assigned unused fields
#pragma warning disable 0649 // fields never assigned
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.

namespace Windows.UI.StartScreen
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class SecondaryTile : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Passes the id, both names, the arguments, the options and one logo URI to CreateTile.
        /// The work is a Func invoked immediately, because a constructor initializer can only hand
        /// an expression to this(...).
        /// </summary>
        public SecondaryTile(string tileId, string shortName, string displayName, string arguments, TileOptions tileOptions, global::System.Uri logoReference) : 
                this(new global::System.Func<global::WinRT.IObjectReference>(() =>
                {
                    // __retval is a raw pointer owned by this lambda until the finally block
                    // disposes it.
                    IntPtr __retval = _ISecondaryTileFactory.Instance.CreateTile(tileId, shortName, displayName, arguments, tileOptions, logoReference);
                    try
                    {
                        return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                    }
                    finally
                    {
                        // Runs even if wrapping throws, so the raw pointer's reference is released
                        // on every path.
                        global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                    }
                }).Invoke())
        {
            // Registration runs after the chained constructor has received the object reference
            // and pairs this instance with ThisPtr; Init on _inner comes last.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Follows the same sequence as the logo-only overload but calls CreateWideTile, with
        /// wideLogoReference added after the logo.
        /// </summary>
        public SecondaryTile(string tileId, string shortName, string displayName, string arguments, TileOptions tileOptions, global::System.Uri logoReference, global::System.Uri wideLogoReference) : 
                this(new global::System.Func<global::WinRT.IObjectReference>(() =>
                {
                    IntPtr __retval = _ISecondaryTileFactory.Instance.CreateWideTile(tileId, shortName, displayName, arguments, tileOptions, logoReference, wideLogoReference);
                    try
                    {
                        return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                    }
                    finally
                    {
                        global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                    }
                }).Invoke())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Uses the second factory, _ISecondaryTileFactory2, whose CreateMinimalTile takes no short
        /// name or options. It takes only the id, display name, arguments, the square150x150Logo
        /// URI and a desired TileSize.
        /// </summary>
        public SecondaryTile(string tileId, string displayName, string arguments, global::System.Uri square150x150Logo, TileSize desiredSize) : 
                this(new global::System.Func<global::WinRT.IObjectReference>(() =>
                {
                    IntPtr __retval = _ISecondaryTileFactory2.Instance.CreateMinimalTile(tileId, displayName, arguments, square150x150Logo, desiredSize);
                    try
                    {
                        return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                    }
                    finally
                    {
                        global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                    }
                }).Invoke())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Passes interface queries to the native tile, returning NotHandled with ppv null for
        /// IInspectable, for overridable interfaces, or when TryAs fails.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT counts as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> unsafeIface) >= 0)
            {
                using (unsafeIface)
                {
                    // GetRef is read before unsafeIface is disposed at the end of the using block.
                    ppv = unsafeIface.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
