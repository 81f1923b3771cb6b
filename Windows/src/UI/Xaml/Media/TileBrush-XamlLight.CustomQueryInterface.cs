/*
 * Defines the interop side of several projected media classes. Each one answers COM interface
 * queries by forwarding them to the native object it wraps. The composable classes TileBrush,
 * XamlCompositionBrushBase and XamlLight also build that native object. They call the factory's
 * CreateInstance, then ComWrappersHelper.Init to set _inner, then create lazy wrappers for the
 * default interface and, for the two override-capable classes, for their protected and overrides
 * interfaces. The extra reference from the factory is released in a finally block. The objRef
 * constructors skip the factory and adopt an existing reference instead. All GetInterface methods
 * decline the IInspectable IID and IIDs accepted by IsOverridableInterface before trying the
 * wrapped object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class TileBrush : global::Windows.UI.Xaml.Media.Brush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a WinRT type.
        /// </summary>
        protected TileBrush() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type with TileBrush itself. For a subclass such as a
            // hypothetical MyBrush : TileBrush the result is true and this is passed to the
            // factory as the outer object. An exact TileBrush gives false and null.
            var isDerived = this.GetType() != typeof(global::Windows.UI.Xaml.Media.TileBrush);
            var baseInspectable = isDerived ? this : null;
            // The factory hands back two things: the object reference inner and the raw pointer
            // innerInstance. Both go to Init, and the raw pointer's reference is released in the
            // finally block below.
            var inner = _ITileBrushFactory.Instance.CreateInstance(baseInspectable, out global::System.IntPtr innerInstance);
            try
            {
                // Init sets _inner, which the Lazy lambdas below read on their first evaluation,
                // so it has to run before any of them can be used.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, inner, innerInstance, out _inner);
                // Defers building the ITileBrush wrapper over _inner until the default interface
                // is first needed.
                _defaultLazy = new global::System.Lazy<ITileBrush>(() => (ITileBrush)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ITileBrush), _inner));
                // TileBrush adds no extra interfaces, so the dictionary starts empty.
                // XamlCompositionBrushBase and XamlLight register two entries each.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs in finally so the reference held through innerInstance is released even
                // when Init or the setup above throws.
                global::System.Runtime.InteropServices.Marshal.Release(innerInstance);
            }
        }
        /// <summary>
        /// Answers a COM interface query for a TileBrush. A Handled result means ppv holds a
        /// pointer obtained from the wrapped native object. NotHandled leaves ppv at zero for the
        /// runtime's default handling.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so that every NotHandled path returns a zero pointer.
            ppv = global::System.IntPtr.Zero;
            // The IInspectable IID and any IID accepted by IsOverridableInterface are declined
            // here, so they are never satisfied from the wrapped native object.
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. Zero or a positive code means the native object supports
            // iid, and any negative code falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // objRef is disposed when this block ends, so only the value GetRef produced
                // leaves the method, through ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when TryAs fails; the runtime then falls back to its own handling of the
            // query.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TimelineMarker : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// TimelineMarker uses the same query path as TileBrush: it declines IInspectable and
        /// overridable IIDs, then asks the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is judged by the sign of the HRESULT alone, so a positive non-zero code is
            // treated as success as well.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TimelineMarkerCollection : global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// For TimelineMarkerCollection a COM query passes the same two checks before reaching the
        /// wrapped native collection. Nothing here looks at the managed IEnumerable implementation.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is read before the using block disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TimelineMarkerRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// TimelineMarkerRoutedEventArgs forwards queries the same way. When TryAs fails, ppv stays
        /// at the zero written on entry.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Transform : global::Windows.UI.Xaml.Media.GeneralTransform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Transform is not sealed. TransformGroup and TranslateTransform below derive from it and
        /// list ICustomQueryInterface again with their own GetInterface, so queries on those
        /// classes use their own versions.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A query for an IID the native transform lacks gives a negative HRESULT and ends in
            // NotHandled at the bottom.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TransformCollection : global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// TransformCollection follows the same order: zero ppv, decline IInspectable and
        /// overridable IIDs, then try the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Children")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TransformGroup : global::Windows.UI.Xaml.Media.Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Re-implements the query for TransformGroup rather than relying on the one in its base
        /// class Transform; the steps are identical.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    // Handled tells the runtime to give ppv to the caller as it stands.
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TranslateTransform : global::Windows.UI.Xaml.Media.Transform, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// TranslateTransform also re-implements the query it would otherwise take from Transform,
        /// with the same checks in the same order.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class VisualTreeHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// VisualTreeHelper forwards queries to its wrapped native object in the same way as the
        /// other classes here.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Only a successful TryAs writes ppv; the early return above never touches the native
            // object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x40000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public partial class XamlCompositionBrushBase : global::Windows.UI.Xaml.Media.Brush, global::Windows.UI.Xaml.Media.IXamlCompositionBrushBaseOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a WinRT type.
        /// </summary>
        protected XamlCompositionBrushBase() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Same subclass test as in TileBrush. A class deriving from XamlCompositionBrushBase
            // passes this as the outer object, and an exact instance passes null.
            var isDerived = this.GetType() != typeof(global::Windows.UI.Xaml.Media.XamlCompositionBrushBase);
            var baseInspectable = isDerived ? this : null;
            // The factory result comes in two forms, inner and innerInstance. The raw one is
            // released in the finally block once Init has used it.
            var inner = _IXamlCompositionBrushBaseFactory.Instance.CreateInstance(baseInspectable, out global::System.IntPtr innerInstance);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, inner, innerInstance, out _inner);
                _defaultLazy = new global::System.Lazy<IXamlCompositionBrushBase>(() => (IXamlCompositionBrushBase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlCompositionBrushBase), _inner));
                // Registers two extra interfaces keyed by type, each as a Lazy built on first
                // lookup: the protected interface and the overrides interface this class also
                // implements.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    // Unlike the default wrapper, these lambdas fall back to NativeObject when
                    // _inner is null, so they still have an object to wrap in that case.
                    [typeof(global::Windows.UI.Xaml.Media.IXamlCompositionBrushBaseProtected)] = new global::System.Lazy<IXamlCompositionBrushBaseProtected>(() => (IXamlCompositionBrushBaseProtected)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlCompositionBrushBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Media.IXamlCompositionBrushBaseOverrides)] = new global::System.Lazy<IXamlCompositionBrushBaseOverrides>(() => (IXamlCompositionBrushBaseOverrides)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlCompositionBrushBaseOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // Drops the reference held through innerInstance whether or not the setup above
                // succeeded.
                global::System.Runtime.InteropServices.Marshal.Release(innerInstance);
            }
        }
        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Media.XamlCompositionBrushBase"/> from an existing <see cref="global::WinRT.IObjectReference"/>.
        /// </summary>
        protected internal XamlCompositionBrushBase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native object instead of calling the factory. As asks objRef for
            // the IID of the helper type behind IXamlCompositionBrushBase, and that reference
            // becomes _inner; nothing is released here.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IXamlCompositionBrushBase))));
            _defaultLazy = new global::System.Lazy<IXamlCompositionBrushBase>(() => (IXamlCompositionBrushBase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlCompositionBrushBase), _inner));
            // Registers the same two lazy interfaces as the parameterless constructor, so both
            // ways of construction expose the same set.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Media.IXamlCompositionBrushBaseProtected)] = new global::System.Lazy<IXamlCompositionBrushBaseProtected>(() => (IXamlCompositionBrushBaseProtected)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlCompositionBrushBaseProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Media.IXamlCompositionBrushBaseOverrides)] = new global::System.Lazy<IXamlCompositionBrushBaseOverrides>(() => (IXamlCompositionBrushBaseOverrides)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlCompositionBrushBaseOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        /// <summary>
        /// Same query path as the other classes. For this non-sealed class, any IID for which
        /// IsOverridableInterface returns true is left to the runtime instead of the wrapped native
        /// object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs, meaning the native object refused the IID, leads to
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x40000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public partial class XamlLight : global::Windows.UI.Xaml.DependencyObject, global::Windows.UI.Xaml.Media.IXamlLightOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Public, unlike the TileBrush and XamlCompositionBrushBase constructors, so XamlLight
        /// itself can be created directly. That case makes isDerived false and passes null as the
        /// outer object.
        /// </summary>
        public XamlLight() : base(global::WinRT.DerivedComposed.Instance)
        {
            var isDerived = this.GetType() != typeof(global::Windows.UI.Xaml.Media.XamlLight);
            var baseInspectable = isDerived ? this : null;
            // Same factory call as the other composable classes: inner and innerInstance feed
            // Init, then innerInstance is released in finally.
            var inner = _IXamlLightFactory.Instance.CreateInstance(baseInspectable, out global::System.IntPtr innerInstance);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, inner, innerInstance, out _inner);
                _defaultLazy = new global::System.Lazy<IXamlLight>(() => (IXamlLight)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlLight), _inner));
                // Registers IXamlLightProtected and IXamlLightOverrides as lazy entries keyed by
                // their types, matching the objRef constructor below.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    // Falls back to NativeObject when _inner is null, the same rule as in
                    // XamlCompositionBrushBase.
                    [typeof(global::Windows.UI.Xaml.Media.IXamlLightProtected)] = new global::System.Lazy<IXamlLightProtected>(() => (IXamlLightProtected)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlLightProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                    [typeof(global::Windows.UI.Xaml.Media.IXamlLightOverrides)] = new global::System.Lazy<IXamlLightOverrides>(() => (IXamlLightOverrides)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlLightOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // Released in finally so the factory's extra reference is dropped even on failure.
                global::System.Runtime.InteropServices.Marshal.Release(innerInstance);
            }
        }
        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Media.XamlLight"/> from an existing <see cref="global::WinRT.IObjectReference"/>.
        /// </summary>
        protected internal XamlLight(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID tied to the helper type of IXamlLight and keeps the
            // result as _inner, without calling _IXamlLightFactory.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IXamlLight))));
            _defaultLazy = new global::System.Lazy<IXamlLight>(() => (IXamlLight)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlLight), _inner));
            // Kept identical to the dictionary in the parameterless constructor, so both ways of
            // creating a XamlLight expose the same interfaces.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Media.IXamlLightProtected)] = new global::System.Lazy<IXamlLightProtected>(() => (IXamlLightProtected)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlLightProtected), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                [typeof(global::Windows.UI.Xaml.Media.IXamlLightOverrides)] = new global::System.Lazy<IXamlLightOverrides>(() => (IXamlLightOverrides)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlLightOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        /// <summary>
        /// XamlLight's copy of the query logic. IIDs for IInspectable, or those accepted by
        /// IsOverridableInterface, return NotHandled before the native object is asked.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On success the native object supplies the interface pointer. On failure the method
            // ends with NotHandled and ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
