/*
 * Projects a set of Windows Runtime XAML classes into .NET as partial classes, each of whose
 * instances wraps a native object. DataTemplate and DependencyObjectCollection can be built in two
 * ways. A public constructor asks a class factory for a new native instance, aggregating it under
 * the managed object when a subclass is being built. A constructor taking an objRef adopts a
 * native object that already exists; DragEventArgs and DragStartingEventArgs have only that second
 * form. Each of these constructors assigns _inner and fills _defaultLazy and _lazyInterfaces with
 * deferred wrappers that read _inner only when first used. Every class here answers native
 * interface queries through the same GetInterface method, which forwards the query to its native
 * object.
 */
namespace Windows.UI.Xaml
{
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value 'null'
#pragma warning disable 0067 // The event 'xxx' is never used


    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class DataTemplate : global::Windows.UI.Xaml.FrameworkTemplate, global::Windows.UI.Xaml.IElementFactory, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native DataTemplate through _IDataTemplateFactory and ties it to this
        /// managed instance, leaving _inner, _defaultLazy and _lazyInterfaces set when the
        /// constructor returns.
        /// </summary>
        public DataTemplate() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only when a subclass is being constructed. For example, new DataTemplate()
            // gives GetType() == typeof(DataTemplate), so this is false; for a class MyTemplate
            // deriving from DataTemplate, GetType() is MyTemplate, so this is true.
            bool isAggregation = this.GetType() != typeof(DataTemplate);
            // The outer object handed to the factory: this when aggregating, so the native side is
            // composed under the derived managed object, and null for a plain DataTemplate.
            object baseInspectable = isAggregation ? this : null;
            global::System.IntPtr composed;
            global::System.IntPtr inner;
            // The factory returns two raw pointers, composed as the result and inner through the
            // out parameter; both go to ComWrappersHelper.Init below, and inner is released in the
            // finally block.
            composed = _IDataTemplateFactory.Instance.CreateInstance(baseInspectable, out inner);
            // The try/finally guarantees that the reference held in inner is released even if Init
            // or either Lazy setup throws.
            try
            {
                // Init takes the aggregation flag and both pointers and produces _inner. The
                // lambdas below capture this and read _inner only when first evaluated, so _inner
                // has to be assigned before any caller can reach them.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                // The default interface wrapper is built on first access of _defaultLazy.Value. It
                // wraps _inner in a SingleInterfaceOptimizedObject typed as IDataTemplate and
                // casts that object to IDataTemplate.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IDataTemplate>(() =>
                {
                    return (global::Windows.UI.Xaml.IDataTemplate)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplate), _inner);
                });
                // Maps each additional interface type to a Lazy wrapper. Values are typed object
                // so that one dictionary can hold Lazy<T> instances of different T, and a lookup
                // must cast back to the matching Lazy<T>. For example, key typeof(IElementFactory)
                // holds a Lazy<IElementFactory>.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    {typeof(global::Windows.UI.Xaml.IElementFactory), new global::System.Lazy<global::Windows.UI.Xaml.IElementFactory>(() =>
                    {
                        // When _inner is null at the moment this wrapper is first evaluated, the
                        // native object exposed through IWinRTObject.NativeObject is wrapped
                        // instead.
                        return (global::Windows.UI.Xaml.IElementFactory)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactory), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                    })},
                };
            }
            finally
            {
                // Drops the reference held in inner whether the setup above succeeded or threw;
                // composed is not released here.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Adopts an existing native object instead of creating one, so there is no factory call,
        /// no aggregation and no pointer to release in this constructor.
        /// </summary>
        protected internal DataTemplate(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID that GuidGenerator derives from the helper type of
            // IDataTemplate, so _inner refers to the object through its default interface rather
            // than through whatever interface objRef held.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IDataTemplate))));
            // Same deferred default wrapper as in the public constructor, so instances built by
            // either path expose IDataTemplate identically.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IDataTemplate>(() =>
            {
                return (global::Windows.UI.Xaml.IDataTemplate)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplate), _inner);
            });
            // Same single IElementFactory entry as the public constructor; the two dictionaries
            // have to list the same interfaces or the two construction paths would behave
            // differently.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                {typeof(global::Windows.UI.Xaml.IElementFactory), new global::System.Lazy<global::Windows.UI.Xaml.IElementFactory>(() =>
                {
                    return (global::Windows.UI.Xaml.IElementFactory)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactory), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                })},
            };
        }

        /// <summary>
        /// Runs when native code queries this managed object for an interface. It either hands back
        /// a pointer obtained from the wrapped native object (Handled) or leaves the query to the
        /// runtime's default handling (NotHandled).
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // ppv is cleared first, so every NotHandled return leaves it at zero.
            ppv = global::System.IntPtr.Zero;
            // Interfaces that IsOverridableInterface accepts, and IInspectable itself, are not
            // forwarded to the native object; NotHandled lets the runtime answer them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any non-negative value counts as success, following
            // the COM convention; on failure objRef is not used and the query falls through to
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // objRef is disposed when this block ends, so the pointer must be taken out of it
                // with GetRef before then.
                using (objRef)
                {
                    // GetRef yields the raw pointer returned to the caller through ppv; Handled
                    // tells the runtime to use it as the answer.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object does not support iid; ppv is still zero from the
            // first statement.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class DataTemplateKey : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Applies the DataTemplate forwarding rule to DataTemplateKey: IInspectable and the
        /// interfaces IsOverridableInterface accepts go back to the runtime, and every other IID is
        /// tried on NativeObject.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {

            // Clearing ppv up front means each early return below reports a zero pointer.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A negative HRESULT from TryAs means the native DataTemplateKey lacks iid, and the
            // method ends with NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer is read inside the using block, before objRef is disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DebugSettings : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DebugSettings answers interface queries exactly as DataTemplate does; only the object
        /// behind NativeObject differs.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Both skip conditions return NotHandled before the native object is touched.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A successful TryAs produces an owned reference that the using block below disposes
            // after its pointer has been copied out.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class DependencyObject : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DependencyObject forwards native interface queries to its wrapped object under the same
        /// rule as the other classes here.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces stay with the runtime and are never answered
            // from the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The result of TryAs is tested with >= 0, so success codes other than zero also count
            // as a hit.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class DependencyObjectCollection : global::Windows.UI.Xaml.DependencyObject, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native DependencyObjectCollection through its factory. Its default
        /// interface is IObservableVector&lt;DependencyObject&gt;, and the same native object is
        /// also exposed lazily as IList&lt;DependencyObject&gt; and
        /// IEnumerable&lt;DependencyObject&gt;.
        /// </summary>
        public DependencyObjectCollection() : base(global::WinRT.DerivedComposed.Instance)
        {
            // False for new DependencyObjectCollection(), true when a subclass is constructed;
            // only in the true case is this passed to the factory as the outer object.
            bool isAggregation = this.GetType() != typeof(DependencyObjectCollection);
            object baseInspectable = isAggregation ? this : null;
            global::System.IntPtr composed;
            global::System.IntPtr inner;
            // Produces the composed and inner pointers; the finally block below releases inner.
            composed = _IDependencyObjectCollectionFactory.Instance.CreateInstance(baseInspectable, out inner);
            try
            {
                // _inner has to be assigned here, because all three Lazy lambdas below read it
                // when first evaluated.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                // The default wrapper is typed as IObservableVector<DependencyObject> rather than
                // as a class-specific interface.
                _defaultLazy = new global::System.Lazy<global::Windows.Foundation.Collections.IObservableVector<global::Windows.UI.Xaml.DependencyObject>>(() =>
                {
                    return (global::Windows.Foundation.Collections.IObservableVector<global::Windows.UI.Xaml.DependencyObject>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.Collections.IObservableVector<global::Windows.UI.Xaml.DependencyObject>), _inner);
                });
                // Two entries, IList<DependencyObject> and IEnumerable<DependencyObject>, each
                // built over the same native object when first requested.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    {typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.DependencyObject>), new global::System.Lazy<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.DependencyObject>>(() =>
                    {
                        // Falls back to NativeObject if _inner is null when this wrapper is first
                        // built; the IEnumerable entry below does the same.
                        return (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.DependencyObject>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.DependencyObject>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                    })},
                    {typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.DependencyObject>), new global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.DependencyObject>>(() =>
                    {
                        return (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.DependencyObject>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.DependencyObject>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                    })},
                };
            }
            finally
            {
                // Releases inner even when Init or the dictionary setup throws, matching the
                // DataTemplate constructor.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Wraps an existing native collection; nothing is created through the factory, and there
        /// is no aggregation.
        /// </summary>
        protected internal DependencyObjectCollection(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Re-queries objRef for the IID derived from the helper type of
            // IObservableVector<DependencyObject>, so _inner refers to the default interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.Foundation.Collections.IObservableVector<global::Windows.UI.Xaml.DependencyObject>))));
            _defaultLazy = new global::System.Lazy<global::Windows.Foundation.Collections.IObservableVector<global::Windows.UI.Xaml.DependencyObject>>(() =>
            {
                return (global::Windows.Foundation.Collections.IObservableVector<global::Windows.UI.Xaml.DependencyObject>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Foundation.Collections.IObservableVector<global::Windows.UI.Xaml.DependencyObject>), _inner);
            });
            // Lists the same IList and IEnumerable entries as the public constructor, so both
            // construction paths support the same casts.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                {typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.DependencyObject>), new global::System.Lazy<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.DependencyObject>>(() =>
                {
                    return (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.DependencyObject>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.DependencyObject>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                })},
                {typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.DependencyObject>), new global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.DependencyObject>>(() =>
                {
                    return (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.DependencyObject>)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.DependencyObject>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                })},
            };
        }

        /// <summary>
        /// Forwards native interface queries for the collection. Collection interfaces that are not
        /// skipped by the checks below are answered by the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Returns NotHandled for IInspectable and for any IID accepted by
            // IsOverridableInterface.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // On success the native pointer is copied into ppv and Handled is returned; otherwise
            // the method ends with NotHandled.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DependencyProperty : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DependencyProperty follows the common forwarding rule for interface queries; it is
        /// sealed, so no subclass can take part in aggregation.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and interfaces accepted by IsOverridableInterface are left to the
            // runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Only a non-negative HRESULT from TryAs leads to a Handled result.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DependencyPropertyChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Interface queries on DependencyPropertyChangedEventArgs are forwarded to its native
        /// object under the same rule as DependencyProperty.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // The two excluded cases return before any native query is made, with ppv still zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The owned reference from TryAs lives only until the end of the using block below.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class DispatcherTimer : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DispatcherTimer forwards native interface queries to its wrapped object; IInspectable
        /// and overridable interfaces are not forwarded.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Skipped IIDs keep ppv at zero and return NotHandled.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A failed TryAs falls through to the final NotHandled.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DragEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native drag event object. The default interface is IDragEventArgs, and
        /// IDragEventArgs2 and IDragEventArgs3 are offered lazily over the same object.
        /// </summary>
        internal DragEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IDragEventArgs IID derived from its helper type, so _inner
            // points at the default interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IDragEventArgs))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IDragEventArgs>(() =>
            {
                return (global::Windows.UI.Xaml.IDragEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragEventArgs), _inner);
            });
            // One Lazy entry per extra interface, IDragEventArgs2 and IDragEventArgs3; neither
            // wrapper is created until it is looked up.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                {typeof(global::Windows.UI.Xaml.IDragEventArgs2), new global::System.Lazy<global::Windows.UI.Xaml.IDragEventArgs2>(() =>
                {
                    return (global::Windows.UI.Xaml.IDragEventArgs2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragEventArgs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                })},
                {typeof(global::Windows.UI.Xaml.IDragEventArgs3), new global::System.Lazy<global::Windows.UI.Xaml.IDragEventArgs3>(() =>
                {
                    return (global::Windows.UI.Xaml.IDragEventArgs3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragEventArgs3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                })},
            };
        }
        /// <summary>
        /// Native queries against DragEventArgs are forwarded to its wrapped object under the same
        /// two-step rule as the other classes in this namespace.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Returns NotHandled for IInspectable and for overridable interfaces.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The pointer is copied into ppv only when TryAs reports success.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DragOperationDeferral : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DragOperationDeferral answers native interface queries from its wrapped object, leaving
        /// IInspectable and overridable interfaces to the runtime.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Both exclusions return NotHandled with ppv at zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native deferral object supports iid.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DragStartingEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Adopts an existing native drag-starting event object. IDragStartingEventArgs is the
        /// default interface and IDragStartingEventArgs2 is the only lazy extra.
        /// </summary>
        internal DragStartingEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner is obtained through the IID of the IDragStartingEventArgs helper type, not
            // through the interface objRef arrived as.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IDragStartingEventArgs))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IDragStartingEventArgs>(() =>
            {
                return (global::Windows.UI.Xaml.IDragStartingEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragStartingEventArgs), _inner);
            });
            // A single entry, created on first lookup, that falls back to NativeObject if _inner
            // is null.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                {typeof(global::Windows.UI.Xaml.IDragStartingEventArgs2), new global::System.Lazy<global::Windows.UI.Xaml.IDragStartingEventArgs2>(() =>
                {
                    return (global::Windows.UI.Xaml.IDragStartingEventArgs2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragStartingEventArgs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
                })},
            };
        }
        /// <summary>
        /// Native queries against DragStartingEventArgs follow the same forwarding rule as
        /// DragEventArgs.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are not forwarded.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // ppv is set only when TryAs succeeds on the native object.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DragUI : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DragUI forwards native interface queries to its wrapped object except for IInspectable
        /// and interfaces that IsOverridableInterface accepts.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Returns NotHandled before touching the native object for either excluded case.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // When TryAs fails, the method ends with NotHandled and a zero ppv.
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
    }

    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class DragUIOverride : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DragUIOverride answers native interface queries from its wrapped object under the same
        /// rule as DragUI.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Excluded IIDs return NotHandled immediately.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // The native reference returned by TryAs is disposed at the end of the using block,
            // after GetRef has supplied ppv.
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
    }
}
#pragma warning restore 0169
#pragma warning restore 0649
#pragma warning restore 0067
