/*
 * Wraps a native Frame for managed code and exposes it both as a content control and through
 * INavigate. There are three construction paths: a public one that asks the native factory for a
 * new instance, one that adopts an existing native object, and a protected subclass path that
 * neither calls the factory nor assigns _inner. Each path builds a lazy default interface and a
 * dictionary of five lazy wrappers, for IFrame2 to IFrame5 and INavigate, so each interface is
 * queried only on first lookup. GetInterface forwards interface queries that are not left to the
 * runtime to the native object.
 */
#pragma warning disable 0169 
#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0114
#pragma warning disable 649
#pragma warning disable 168
#pragma warning disable 1573
#pragma warning disable 414
#pragma warning disable 8632
#pragma warning disable 8613 

namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute(@"Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Frame: global::Windows.UI.Xaml.Controls.ContentControl, global::Windows.UI.Xaml.Controls.INavigate, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of Frame.
        /// </summary>
        public Frame() : base(global::WinRT.DerivedComposed.Instance)
        {
            // False for new Frame() and true when a class deriving from Frame is constructed.
            bool __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.Frame);
            // Only a subclass instance is passed to the factory as the outer object. A plain Frame
            // passes null.
            var __this = __baseInterface ? this : null;
            // Besides the new object, the factory returns an inner interface pointer that the
            // finally block releases.
            var __retval = _IFrameFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Must complete before the lazy wrappers run, since each of them reads _inner.
                global::WinRT.ComWrappersHelper.Init(__baseInterface, this, __retval, __innerInterface, out _inner);
                // Deferred so the IFrame wrapper is created only on first use.
                _defaultLazy = new global::System.Lazy<IFrame>(() =>
                {
                    return (IFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrame), _inner);
                });
                // Five entries, for IFrame2, IFrame3, IFrame4, IFrame5 and INavigate. Each lambda
                // uses _inner, or NativeObject if _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFrame2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame2>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IFrame2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
                }), [typeof(global::Windows.UI.Xaml.Controls.IFrame3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame3>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IFrame3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
                }), [typeof(global::Windows.UI.Xaml.Controls.IFrame4)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame4>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IFrame4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame4), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
                }), [typeof(global::Windows.UI.Xaml.Controls.IFrame5)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame5>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IFrame5)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame5), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
                }), [typeof(global::Windows.UI.Xaml.Controls.INavigate)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.INavigate>(() =>
                {
                    // INavigate is in the dictionary as well as in the class's base list, so it is
                    // resolved through a lazy wrapper like the IFrame versions.
                    return (global::Windows.UI.Xaml.Controls.INavigate)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.INavigate), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
                }) };
            }
            finally
            {
                // Releases the factory's inner reference whether or not Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal Frame(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Casts objRef to the IID of IFrame and stores the result as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFrame))));
            _defaultLazy = new global::System.Lazy<IFrame>(() =>
            {
                return (IFrame)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFrame), _inner);
            });
            // Registers the same five lazy entries as the public constructor, so both paths expose
            // the same interfaces.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFrame2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame2>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFrame2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.IFrame3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame3>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFrame3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.IFrame4)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame4>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFrame4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame4), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.IFrame5)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame5>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFrame5)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame5), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.INavigate)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.INavigate>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.INavigate)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.INavigate), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }) };
        }
        /// <summary>
        /// Subclass path: no native object is created here and _inner is never assigned.
        /// </summary>
        protected Frame(global::WinRT.DerivedComposed derived) : base(derived)
        {
            // Built lazily like the other paths, but over a different object.
            _defaultLazy = new global::System.Lazy<IFrame>(() =>
            {
                // Because _inner is null here, IFrame is built as an IInspectable over
                // NativeObject.
                return (IFrame)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject);
            });
            // On this path every lambda takes the NativeObject branch of ??, since _inner stays
            // null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFrame2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame2>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFrame2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.IFrame3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame3>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFrame3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.IFrame4)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame4>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFrame4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame4), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.IFrame5)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFrame5>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFrame5)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFrame5), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.INavigate)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.INavigate>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.INavigate)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.INavigate), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }) };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared up front so every NotHandled return leaves a null pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are not forwarded; returning NotHandled
            // hands them to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs gives a non-negative HRESULT when the native object supports iid and a
            // negative one when it does not.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference from GetRef, and the using block disposes the
                    // temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // Any iid the native object rejects is reported as NotHandled with ppv still zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
