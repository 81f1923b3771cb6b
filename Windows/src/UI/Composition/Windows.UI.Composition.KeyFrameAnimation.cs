/*
 * Wraps a native keyframe animation object so managed code can call it through IKeyFrameAnimation
 * and, on request, IKeyFrameAnimation2 and IKeyFrameAnimation3. One constructor receives an
 * existing object reference and stores the queried IKeyFrameAnimation interface in _inner. The
 * other serves derived types and reads NativeObject instead. Both fill _defaultLazy and
 * _lazyInterfaces, whose wrappers are built only on first access. GetInterface answers interface
 * queries made on this object by forwarding them to the native object.
 */
using ABI.Windows.UI.Composition;
using global::System;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::WinRT;

#pragma warning disable CA2002
#pragma warning disable CA2012
#nullable enable

namespace Windows.UI.Composition
{
    /// <summary>
    /// A base class used to create key-framed animations.
    /// </summary>
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    public partial class KeyFrameAnimation : Windows.UI.Composition.CompositionAnimation, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Receives a reference to an existing native object. The base is handed
        /// DerivedComposed.Instance rather than objRef, so the wrapper fields are set up in this
        /// body.
        /// </summary>
        internal protected KeyFrameAnimation(IObjectReference objRef) :
                base(WinRT.DerivedComposed.Instance)
        {
            // This must be assigned before any lazy factory below runs, since each one reads
            // _inner. It holds the interface queried from objRef by the IID of the helper type
            // mapped to IKeyFrameAnimation.
            _inner = objRef.As(GuidGenerator.GetIID(TypeExtensions.GetHelperType(typeof(Windows.UI.Composition.IKeyFrameAnimation))));
            _defaultLazy = new Lazy<Windows.UI.Composition.IKeyFrameAnimation>(() =>
            {
                return (Windows.UI.Composition.IKeyFrameAnimation)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IKeyFrameAnimation), _inner));
            });
            // Values are stored as object so that one dictionary can hold a Lazy of a different
            // interface type for each key. A reader must cast the value back to the matching
            // Lazy<T>.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(Windows.UI.Composition.IKeyFrameAnimation2), new Lazy<Windows.UI.Composition.IKeyFrameAnimation2>(() =>
                    {
                        // On this path _inner is already set, so the NativeObject fallback matters
                        // only if _inner is null at first use.
                        return (Windows.UI.Composition.IKeyFrameAnimation2)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IKeyFrameAnimation2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject));
                    })
                },
                { typeof(Windows.UI.Composition.IKeyFrameAnimation3), new Lazy<Windows.UI.Composition.IKeyFrameAnimation3>(() =>
                    {
                        return (Windows.UI.Composition.IKeyFrameAnimation3)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IKeyFrameAnimation3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject));
                    })
                },
            };
        }

        /// <summary>
        /// Used by derived types. _inner is not set here, so the wrappers are built from
        /// NativeObject, which must be available by the time a lazy value is first read.
        /// </summary>
        protected KeyFrameAnimation(WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            _defaultLazy = new Lazy<Windows.UI.Composition.IKeyFrameAnimation>(() =>
            {
                // With no _inner to wrap, the default interface comes from an IInspectable over
                // the native object.
                return (Windows.UI.Composition.IKeyFrameAnimation)(new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(Windows.UI.Composition.IKeyFrameAnimation2), new Lazy<Windows.UI.Composition.IKeyFrameAnimation2>(() =>
                    {
                        return (Windows.UI.Composition.IKeyFrameAnimation2)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IKeyFrameAnimation2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject));
                    })
                },
                { typeof(Windows.UI.Composition.IKeyFrameAnimation3), new Lazy<Windows.UI.Composition.IKeyFrameAnimation3>(() =>
                    {
                        return (Windows.UI.Composition.IKeyFrameAnimation3)(new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Composition.IKeyFrameAnimation3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject));
                    })
                },
            };
        }

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value from zero up counts as success.
            // E_NOINTERFACE, for example, is negative, so it falls through to NotHandled.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
