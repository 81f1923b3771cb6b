/*
 * Wraps Windows Runtime XAML objects in .NET classes. Each class holds a reference to a native
 * object and forwards property reads, writes and method calls to an interface view of that object,
 * built the first time it is needed. Static members reach the runtime class through statics or
 * factory objects obtained from a shared holder. DataTemplate's public constructor has its factory
 * create the native object and passes itself along when a subclass is being built. Equality and
 * hashing compare native pointers, not managed references, and native query-interface calls are
 * answered by asking the wrapped object for the requested interface.
 */
using System;
using WinRT;

namespace Windows.UI.Xaml
{
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    public sealed partial class CornerRadiusHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Identity pointer used by ==, != and GetHashCode. It is read from _inner when that is set
        /// and otherwise from the IWinRTObject NativeObject view.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is null)
                {
                    return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
                else
                {
                    return _inner.ThisPtr;
                }
            }
        }

        /// <summary>
        /// The view over the native object is built by _defaultLazy on first access, so code that
        /// only uses static members never creates it.
        /// </summary>
        private ICornerRadiusHelper _default => _defaultLazy.Value;

        /// <summary>
        /// Casts the activation factory created in the static constructor to interface I. This
        /// reaches runtime-class statics that are not projected as members here.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        public static global::Windows.UI.Xaml.CornerRadius FromRadii(double topLeft, double topRight, double bottomRight, double bottomLeft)
        {
            // Passes the four radii to the shared statics object in the order received: top-left,
            // top-right, bottom-right, bottom-left. The native call builds the CornerRadius value
            // that is returned.
            return _ICornerRadiusHelperStatics.Instance.FromRadii(topLeft, topRight, bottomRight, bottomLeft);
        }

        public static global::Windows.UI.Xaml.CornerRadius FromUniformRadius(double uniformRadius)
        {
            // Uses the same statics instance as FromRadii, reached through the holder in
            // _ICornerRadiusHelperStatics.
            return _ICornerRadiusHelperStatics.Instance.FromUniformRadius(uniformRadius);
        }
        /// <summary>
        /// A zero pointer maps to null without calling the marshaler. Any other pointer is turned
        /// into a managed wrapper by MarshalInspectable.
        /// </summary>
        public static CornerRadiusHelper FromAbi(IntPtr thisPtr) => thisPtr == default ? null : WinRT.MarshalInspectable<CornerRadiusHelper>.FromAbi(thisPtr);
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="x">The object to compare with the current object.</param>
        /// <param name="y">The object to compare with the current object.</param>
        public static bool operator ==(CornerRadiusHelper x, CornerRadiusHelper y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>Determines whether the specified object is not equal to the current object.</summary>
        /// <param name="x">The object to compare with the current object.</param>
        /// <param name="y">The object to compare with the current object.</param>
        public static bool operator !=(CornerRadiusHelper x, CornerRadiusHelper y) => !(x == y);
        /// <summary>
        /// Delegates to ==, which treats a null side as pointer zero. For example, a live wrapper
        /// compared with null compares its nonzero ThisPtr against 0 and gives false.
        /// </summary>
        public bool Equals(CornerRadiusHelper other)=> this == other;
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj) => obj is CornerRadiusHelper that && this == that;

        /// <summary>Returns the hash code for this instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true for this sealed class, because no managed subclass can exist whose behaviour
        /// unwrapping would skip.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns _inner, the same reference ThisPtr prefers, so both branches of ThisPtr reach
        /// the same object.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The overload is chosen by the tag's type argument and returns the view for that
        /// interface, here the default one.
        /// </summary>
        private ICornerRadiusHelper AsInternal(InterfaceTag<ICornerRadiusHelper> _) => _default;


        /// <summary>
        /// This class has no interface that managed code may override, so GetInterface never defers
        /// to default handling for this reason.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {

            // No overridable interfaces defined.
            return false;
        }

        /// <summary>
        /// Answers query-interface calls that native code makes on the managed object, by asking
        /// the wrapped native object for the requested interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv starts at zero so that every NotHandled path returns a zero pointer.
            ppv = default;

            // IInspectable and overridable interfaces return NotHandled, so the runtime's default
            // lookup supplies them from the managed object instead of the native one.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // TryAs returns an HRESULT, and any non-negative value counts as success, not just
            // zero.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            {
                // GetRef is read before the using block disposes objRef, so the pointer placed in
                // ppv outlives this temporary reference.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object does not expose the interface. ppv is still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static CornerRadiusHelper()
        {
            // Creates the activation factory from the namespace and the runtime class name. As<I>
            // depends on it being set.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.CornerRadiusHelper");
        }

        /// <summary>
        /// Builds a single-interface view over _inner, the same kind of object _default exposes.
        /// </summary>
        ICornerRadiusHelper CreateDefault() => (ICornerRadiusHelper)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.ICornerRadiusHelper), _inner);
        internal partial class _ICornerRadiusHelperStatics :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The holder's value is cast to ICornerRadiusHelperStatics. Because the class
            /// implements IDynamicInterfaceCastable, the runtime can satisfy this cast even though
            /// the class does not declare the interface.
            /// </summary>
            internal static ICornerRadiusHelperStatics Instance => (ICornerRadiusHelperStatics)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False, so this statics object is not unwrapped to its native reference.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ICornerRadiusHelperStatics()
            {
                // The holder is created once, when the type is initialized, and every Instance
                // read goes through it.
                _instance = new WinRT.WeakLazy<_ICornerRadiusHelperStatics>();
            }


        }

    }
}

namespace Windows.UI.Xaml
{
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    public sealed partial class DataContextChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Identity pointer for ==, != and GetHashCode. It prefers _inner and falls back to
        /// NativeObject.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is null)
                {
                    return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
                else
                {
                    return _inner.ThisPtr;
                }
            }
        }

        /// <summary>
        /// Built on first access by _defaultLazy. Handled and NewValue both go through it.
        /// </summary>
        private IDataContextChangedEventArgs _default => _defaultLazy.Value;

        /// <summary>
        /// Zero yields null; any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static DataContextChangedEventArgs FromAbi(IntPtr thisPtr) => thisPtr == default ? null : WinRT.MarshalInspectable<DataContextChangedEventArgs>.FromAbi(thisPtr);
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="x">The object to compare with the current object.</param>
        /// <param name="y">The object to compare with the current object.</param>
        public static bool operator ==(DataContextChangedEventArgs x, DataContextChangedEventArgs y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>Determines whether the specified object is not equal to the current object.</summary>
        /// <param name="x">The object to compare with the current object.</param>
        /// <param name="y">The object to compare with the current object.</param>
        public static bool operator !=(DataContextChangedEventArgs x, DataContextChangedEventArgs y) => !(x == y);
        /// <summary>
        /// Same pointer comparison as ==, with a null argument counted as pointer zero.
        /// </summary>
        public bool Equals(DataContextChangedEventArgs other)=> this == other;
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj) => obj is DataContextChangedEventArgs that && this == that;

        /// <summary>Returns the hash code for this instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// True because the class is sealed, so the native reference can stand for the whole
        /// object.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Same reference ThisPtr prefers.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Tag-selected overload that returns the default interface view.
        /// </summary>
        private IDataContextChangedEventArgs AsInternal(InterfaceTag<IDataContextChangedEventArgs> _) => _default;

        /// <summary>
        /// Both accessors go straight to the native object, so a value set here is seen by every
        /// other wrapper of the same native args.
        /// </summary>
        public bool Handled
        {
            get => _default.Handled;
            set => _default.Handled = value;
        }

        /// <summary>
        /// Read from the native object on every access and never cached here.
        /// </summary>
        public object NewValue => _default.NewValue;

        /// <summary>
        /// No overridable interfaces, so only the IInspectable check in GetInterface can defer.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {

            // No overridable interfaces defined.
            return false;
        }

        /// <summary>
        /// Serves native query-interface calls from the wrapped object, following the same steps as
        /// CornerRadiusHelper.GetInterface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            // IInspectable is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // Any non-negative HRESULT from TryAs is treated as success.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            {
                // objRef is disposed after GetRef has produced the pointer returned in ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The interface is unavailable, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Single-interface view over _inner for IDataContextChangedEventArgs.
        /// </summary>
        IDataContextChangedEventArgs CreateDefault() => (IDataContextChangedEventArgs)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataContextChangedEventArgs), _inner);
    }
}

namespace Windows.UI.Xaml
{
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    public partial class DataTemplate : global::Windows.UI.Xaml.FrameworkTemplate, global::Windows.UI.Xaml.IElementFactory, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Identity pointer for equality and hashing. It prefers _inner and otherwise reads
        /// NativeObject.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is null)
                {
                    return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
                else
                {
                    return _inner.ThisPtr;
                }
            }
        }

        /// <summary>
        /// Default view whose kind depends on the constructor used: a single-interface object over
        /// _inner, or IInspectable over NativeObject for composed instances.
        /// </summary>
        private IDataTemplate _default => _defaultLazy.Value;
        /// <summary>
        /// Calls the base with the DerivedComposed marker, and this constructor then creates the
        /// native object through the factory.
        /// </summary>
        public DataTemplate() : base(WinRT.DerivedComposed.Instance)
        {
            // True when a subclass is being built. For class MyTemplate : DataTemplate, GetType()
            // is MyTemplate, so this is true; for a plain DataTemplate it is false.
            var isAggregation = GetType() != typeof (global::Windows.UI.Xaml.DataTemplate);
            // A subclass passes itself as the outer object so the native instance is composed with
            // it. A plain DataTemplate passes null.
            object baseInspectable = isAggregation ? this : null;
            // CreateInstance returns the new instance and also gives back an inner pointer through
            // the out parameter, which the finally block releases.
            var newInstance = global::Windows.UI.Xaml.DataTemplate._IDataTemplateFactory.Instance.CreateInstance(baseInspectable, out IntPtr inner);
            try
            {
                // Init sets _inner from the new instance and inner pointer, according to whether
                // aggregation is in use.
                WinRT.ComWrappersHelper.Init(isAggregation, (object)this, newInstance, inner, out _inner);
                // The default view is created lazily over _inner once _inner has been set by Init.
                _defaultLazy = new System.Lazy<IDataTemplate>(() => (IDataTemplate)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplate), _inner));
                // Registers the IElementFactory view under its type. It uses _inner, or
                // NativeObject when _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{{ typeof(global::Windows.UI.Xaml.IElementFactory), new global::System.Lazy<global::Windows.UI.Xaml.IElementFactory>(() => (global::Windows.UI.Xaml.IElementFactory)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactory), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) }};
            }
            finally
            {
                // Releases the inner pointer even if Init or the lazy setup throws. Any reference
                // Init keeps must therefore hold its own count.
                _ = global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// Casts the factory from the static constructor to interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Forwards to the second statics interface, which is obtained through
        /// _IDataTemplateStatics2.
        /// </summary>
        public static global::Windows.UI.Xaml.IDataTemplateExtension GetExtensionInstance(global::Windows.UI.Xaml.FrameworkElement element)
        {
            return _IDataTemplateStatics2.Instance.GetExtensionInstance(element);
        }

        /// <summary>
        /// Stores the value for the element on the native side through the same statics object as
        /// GetExtensionInstance.
        /// </summary>
        public static void SetExtensionInstance(global::Windows.UI.Xaml.FrameworkElement element, global::Windows.UI.Xaml.IDataTemplateExtension value)
        {
            _IDataTemplateStatics2.Instance.SetExtensionInstance(element, value);
        }

        /// <summary>
        /// Read from the statics object on each access and not cached.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty ExtensionInstanceProperty => _IDataTemplateStatics2.Instance.ExtensionInstanceProperty;
        /// <summary>
        /// Zero yields null; any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static DataTemplate FromAbi(IntPtr thisPtr) => thisPtr == default ? null : WinRT.MarshalInspectable<DataTemplate>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native object. _inner is obtained by querying objRef for the
        /// IDataTemplate IID, so it points at that interface whichever interface objRef held.
        /// </summary>
        protected internal DataTemplate(WinRT.IObjectReference objRef): base(WinRT.DerivedComposed.Instance)
        {
            // The IID comes from the helper type of IDataTemplate and is passed to As.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.IDataTemplate).GetHelperType()));
            _defaultLazy = new System.Lazy<IDataTemplate>(() => (IDataTemplate)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplate), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{{ typeof(global::Windows.UI.Xaml.IElementFactory), new global::System.Lazy<global::Windows.UI.Xaml.IElementFactory>(() => (global::Windows.UI.Xaml.IElementFactory)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactory), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) }};
        }
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="x">The object to compare with the current object.</param>
        /// <param name="y">The object to compare with the current object.</param>
        public static bool operator ==(DataTemplate x, DataTemplate y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>Determines whether the specified object is not equal to the current object.</summary>
        /// <param name="x">The object to compare with the current object.</param>
        /// <param name="y">The object to compare with the current object.</param>
        public static bool operator !=(DataTemplate x, DataTemplate y) => !(x == y);
        public bool Equals(DataTemplate other)=> this == other;
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj) => obj is DataTemplate that && this == that;

        /// <summary>Returns the hash code for this instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Used for composed instances. _inner is not set here, so the default view is IInspectable
        /// over NativeObject, and the IElementFactory view falls back to NativeObject when _inner
        /// is null.
        /// </summary>
        protected DataTemplate(WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new System.Lazy<IDataTemplate>(() => (IDataTemplate)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{{ typeof(global::Windows.UI.Xaml.IElementFactory), new global::System.Lazy<global::Windows.UI.Xaml.IElementFactory>(() => (global::Windows.UI.Xaml.IElementFactory)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactory), _inner ?? ((WinRT.IWinRTObject)this).NativeObject)) }};
        }
        /// <summary>
        /// True only for an exact DataTemplate. A subclass instance returns false, so its managed
        /// object is not bypassed.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(DataTemplate);
        /// <summary>
        /// Returns _inner, which may be null for an instance built through the composed
        /// constructor.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Tag-selected overload returning the default IDataTemplate view.
        /// </summary>
        private IDataTemplate AsInternal(InterfaceTag<IDataTemplate> _) => _default;

        /// <summary>
        /// Forwards to the native LoadContent through the default view.
        /// </summary>
        public global::Windows.UI.Xaml.DependencyObject LoadContent() => _default.LoadContent();

        /// <summary>
        /// Looks up the lazy view stored under IElementFactory. Every constructor adds this key, so
        /// the lookup always finds it.
        /// </summary>
        private Windows.UI.Xaml.IElementFactory AsInternal(InterfaceTag<IElementFactory> _) => ((global::System.Lazy<Windows.UI.Xaml.IElementFactory>)_lazyInterfaces[typeof(global::Windows.UI.Xaml.IElementFactory)]).Value;
        /// <summary>
        /// Requires OS build 17763 and forwards through the IElementFactory view.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public Windows.UI.Xaml.UIElement GetElement(Windows.UI.Xaml.ElementFactoryGetArgs args) => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.IElementFactory>()).GetElement(args);
        /// <summary>
        /// The explicit implementation calls the public method, so both call paths share one route.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        Windows.UI.Xaml.UIElement global::Windows.UI.Xaml.IElementFactory.GetElement(Windows.UI.Xaml.ElementFactoryGetArgs args) => GetElement(args);
        /// <summary>
        /// Requires OS build 17763 and forwards to the native RecycleElement through the same
        /// IElementFactory view as GetElement.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        public void RecycleElement(Windows.UI.Xaml.ElementFactoryRecycleArgs args) => AsInternal(new InterfaceTag<global::Windows.UI.Xaml.IElementFactory>()).RecycleElement(args);
        /// <summary>
        /// Explicit implementation that delegates to the public RecycleElement.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
        void global::Windows.UI.Xaml.IElementFactory.RecycleElement(Windows.UI.Xaml.ElementFactoryRecycleArgs args) => RecycleElement(args);

        /// <summary>
        /// Adds nothing of its own and defers to FrameworkTemplate's list of overridable
        /// interfaces.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid)
        {

            return base.IsOverridableInterface(iid);
        }

        /// <summary>
        /// Answers native query-interface calls. The overridable check is virtual, so base-class
        /// rules apply.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            // Interfaces the base class marks as overridable, and IInspectable, go to default
            // handling.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // Any non-negative HRESULT from TryAs is success; the pointer is taken before objRef
            // is disposed.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object lacks the interface, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        static DataTemplate()
        {
            // Creates the activation factory from the namespace and runtime class name. As<I>
            // depends on it.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.DataTemplate");
        }

        /// <summary>
        /// Single-interface view over _inner, matching the view set up by the public and
        /// object-reference constructors.
        /// </summary>
        IDataTemplate CreateDefault() => (IDataTemplate)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplate), _inner);
        /// <summary>
        /// IElementFactory view using _inner, or NativeObject when _inner is null.
        /// </summary>
        IElementFactory CreateElementFactory() => (IElementFactory)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactory), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
        IDataTemplate CreateDefaultForObjRef() => (IDataTemplate)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplate), _inner);
        IElementFactory CreateElementFactoryForObjRef() => (IElementFactory)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactory), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
        /// <summary>
        /// IInspectable over NativeObject, matching the default view of the composed constructor.
        /// </summary>
        IDataTemplate CreateDefaultForComposed() => (IDataTemplate)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);
        IElementFactory CreateElementFactoryForComposed() => (IElementFactory)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactory), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
        internal partial class _IDataTemplateFactory :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of the factory's own native reference _obj.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returned without a cast, because the public constructor calls CreateInstance on this
            /// type directly.
            /// </summary>
            internal static _IDataTemplateFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False, so the factory object is not unwrapped to its native reference.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IDataTemplateFactory()
            {
                // The holder is created once per type initialization; Instance reads through it.
                _instance = new WinRT.WeakLazy<_IDataTemplateFactory>();
            }
        }

        internal partial class _IDataTemplateStatics2 :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The holder's value is cast to IDataTemplateStatics2 through
            /// IDynamicInterfaceCastable. GetExtensionInstance, SetExtensionInstance and
            /// ExtensionInstanceProperty all use it.
            /// </summary>
            internal static IDataTemplateStatics2 Instance => (IDataTemplateStatics2)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IDataTemplateStatics2()
            {
                // The holder is created when the type is initialized.
                _instance = new WinRT.WeakLazy<_IDataTemplateStatics2>();
            }
        }
    }
}

namespace Windows.UI.Xaml
{
    [Windows.Foundation.Metadata.ContractVersion(typeof(Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    public partial class DataTemplateKey : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        /// <summary>
        /// Identity pointer for equality and hashing. It prefers _inner and falls back to
        /// NativeObject.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is null)
                {
                    return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
                else
                {
                    return _inner.ThisPtr;
                }
            }
        }

        /// <summary>
        /// Lazily built view used by DataType.
        /// </summary>
        private IDataTemplateKey _default => _defaultLazy.Value;

        /// <summary>
        /// Zero yields null; any other pointer is wrapped by MarshalInspectable.
        /// </summary>
        public static DataTemplateKey FromAbi(IntPtr thisPtr) => thisPtr == default ? null : WinRT.MarshalInspectable<DataTemplateKey>.FromAbi(thisPtr);
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="x">The object to compare with the current object.</param>
        /// <param name="y">The object to compare with the current object.</param>
        public static bool operator ==(DataTemplateKey x, DataTemplateKey y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>Determines whether the specified object is not equal to the current object.</summary>
        /// <param name="x">The object to compare with the current object.</param>
        /// <param name="y">The object to compare with the current object.</param>
        public static bool operator !=(DataTemplateKey x, DataTemplateKey y) => !(x == y);
        /// <summary>
        /// Pointer comparison through ==, with null counted as pointer zero.
        /// </summary>
        public bool Equals(DataTemplateKey other)=> this == other;
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj) => obj is DataTemplateKey that && this == that;

        /// <summary>Returns the hash code for this instance.</summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// The class is not sealed, so this is true only for an exact DataTemplateKey and false for
        /// subclasses.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(DataTemplateKey);
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Tag-selected overload returning the default view.
        /// </summary>
        private IDataTemplateKey AsInternal(InterfaceTag<IDataTemplateKey> _) => _default;

        /// <summary>
        /// The getter and setter act on the native object directly, so nothing is cached in the
        /// wrapper.
        /// </summary>
        public object DataType
        {
            get => _default.DataType;
            set => _default.DataType = value;
        }

        /// <summary>
        /// Virtual, so a subclass can mark interfaces as overridable. Here it marks none.
        /// </summary>
        protected virtual bool IsOverridableInterface(Guid iid)
        {

            // No overridable interfaces defined.
            return false;
        }

        /// <summary>
        /// Serves native query-interface calls using the virtual IsOverridableInterface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            // Overridable interfaces and IInspectable are left to default handling.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // Any non-negative HRESULT counts as success.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            {
                // objRef is disposed after GetRef has filled ppv.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The interface is unavailable, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Single-interface view over _inner for IDataTemplateKey.
        /// </summary>
        IDataTemplateKey CreateDefault() => (IDataTemplateKey)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplateKey), _inner);
        IDataTemplateKey CreateDefaultForDataType() => (IDataTemplateKey)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplateKey), _inner);
        IDataTemplateKey CreateDefaultForObjRef() => (IDataTemplateKey)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDataTemplateKey), _inner);
        /// <summary>
        /// IInspectable over NativeObject, for instances that have no _inner of their own.
        /// </summary>
        IDataTemplateKey CreateDefaultForComposed() => (IDataTemplateKey)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);
        internal partial class _IDataTemplateKeyFactory :
            global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Pointer of the factory's native reference _obj.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returned without a cast from the holder.
            /// </summary>
            internal static _IDataTemplateKeyFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False, so this factory object is not unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IDataTemplateKeyFactory()
            {
                // The holder is created once, when the type is initialized.
                _instance = new WinRT.WeakLazy<_IDataTemplateKeyFactory>();
            }
        }
    }
}
