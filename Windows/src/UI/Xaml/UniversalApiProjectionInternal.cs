/*
 * Projects five Windows Runtime XAML classes into .NET by wrapping their native objects. Each
 * wrapper holds an object reference in _inner and builds its default-interface view lazily. It
 * forwards members to native interfaces and compares instances by raw native pointer.
 * FrameworkTemplate can be subclassed, so its construction passes the managed object as the outer
 * when a derived type is built. FrameworkView and FrameworkViewSource activate a new native
 * instance and route their work through an interface cached in _lazyInterfaces. GridLengthHelper
 * sends every static member through a statics-interface singleton, and MediaFailedRoutedEventArgs
 * only wraps references it is handed.
 */
using System;
using System.Runtime.InteropServices;

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::Windows.UI.Xaml.Markup.ContentProperty(Name = "Template")]
    public partial class FrameworkTemplate : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer used as the identity of this wrapper by ==, Equals and GetHashCode;
        /// it is read from _inner whenever _inner has been set.
        /// </summary>
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The first read builds the default-interface object through _defaultLazy; later reads
        /// reuse that same object.
        /// </summary>
        private global::Windows.UI.Xaml.IFrameworkTemplate _default => _defaultLazy.Value;
        /// <summary>
        /// Composable construction: the native factory builds the object, and a managed subclass
        /// becomes its outer so native calls can reach overrides.
        /// </summary>
        protected FrameworkTemplate() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Passing null for an exact FrameworkTemplate means no aggregation; a subclass passes
            // itself so the native object treats it as the controlling outer.
            var baseInspectable = GetType() == typeof(global::Windows.UI.Xaml.FrameworkTemplate) ? null : this;
            // CreateInstance returns the outer-facing pointer and, through innerPtr, a separate
            // reference to the non-delegating inner object.
            IntPtr thisPtr = _IFrameworkTemplateFactory.Instance.CreateInstance(baseInspectable, out IntPtr innerPtr);
            try
            {
                // The first argument tells Init whether aggregation is in use, which holds only
                // for subclasses; Init fills _inner from the two pointers.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.FrameworkTemplate), this, thisPtr, innerPtr, out _inner);
                // The lambda reads _inner only when _default is first used, after Init has
                // assigned it above.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IFrameworkTemplate>(() => (global::Windows.UI.Xaml.IFrameworkTemplate)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IFrameworkTemplate), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs in finally so the reference returned in innerPtr is released whether or not
                // Init or the field setup throws.
                Marshal.Release(innerPtr);
            }
        }
        /// <summary>
        /// A zero pointer maps to null rather than a wrapper; otherwise MarshalInspectable supplies
        /// the managed object for the pointer. The new modifier hides the base class's FromAbi.
        /// </summary>
        public static new global::Windows.UI.Xaml.FrameworkTemplate FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : (global::Windows.UI.Xaml.FrameworkTemplate)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.FrameworkTemplate>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native object by asking objRef for the IID of IFrameworkTemplate,
        /// found through that interface's helper type. Passing DerivedComposed to the base keeps
        /// the base from making its own native object.
        /// </summary>
        protected internal FrameworkTemplate(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IFrameworkTemplate))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IFrameworkTemplate>(() => (global::Windows.UI.Xaml.IFrameworkTemplate)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IFrameworkTemplate), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Equality means the same native pointer, so two distinct wrappers over one native
        /// interface compare equal. A null side counts as IntPtr.Zero, making null == null true.
        /// </summary>
        public static bool operator ==(FrameworkTemplate x, FrameworkTemplate y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(FrameworkTemplate x, FrameworkTemplate y) => !(x == y);
        public bool Equals(FrameworkTemplate other) => this == other;
        public override bool Equals(object obj) => obj is FrameworkTemplate other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Used when a subclass builds the native object itself; _inner is not set here. The
        /// default interface is therefore built later as a plain IInspectable over NativeObject.
        /// </summary>
        protected FrameworkTemplate(global::WinRT.DerivedComposed _) : base(_)
        {
            // Deferred on purpose: NativeObject is read only at first use of _default, by which
            // point the subclass is expected to have set _inner.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IFrameworkTemplate>(() => (global::Windows.UI.Xaml.IFrameworkTemplate)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// True only for an exact FrameworkTemplate; a managed subclass carries state of its own,
        /// so its native object alone does not stand for it.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(global::Windows.UI.Xaml.FrameworkTemplate);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IFrameworkTemplate AsInternal(InterfaceTag<global::Windows.UI.Xaml.IFrameworkTemplate> _) => _default;

        /// <summary>
        /// No interfaces of its own are overridable, so the answer comes from DependencyObject.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        /// <summary>
        /// Lets the runtime ask this wrapper for a COM interface before falling back to its default
        /// handling.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Cleared first so that every NotHandled return leaves ppv at zero.
            ppv = IntPtr.Zero;
            // IInspectable and overridable interfaces are left to the runtime, so a managed
            // subclass's own implementation wins over the native one.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means the native object
            // supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller its own reference. The using block then disposes
                    // only the temporary objRef, so the reference in ppv stays valid.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            };
            return CustomQueryInterfaceResult.NotHandled;
        }
        internal partial class _IFrameworkTemplateFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Every caller shares the one factory wrapper held by _instance.
            /// </summary>
            internal static _IFrameworkTemplateFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Sets up the WeakLazy holder once per app domain before Instance is first read.
            /// </summary>
            static _IFrameworkTemplateFactory() => _instance = new global::WinRT.WeakLazy<_IFrameworkTemplateFactory>();
        }
    }
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class FrameworkView : global::Windows.ApplicationModel.Core.IFrameworkView, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.IFrameworkView _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native FrameworkView through its default activation factory, then hands
        /// the reference to the object-reference constructor before this body runs.
        /// </summary>
        public FrameworkView() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.FrameworkView>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Ties this managed instance to its native pointer, so ThisPtr must already be valid
            // here; it is, because the chained constructor has set _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // The false argument marks this as a non-aggregated object, which fits a sealed class
            // with no managed outer.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.UI.Xaml.FrameworkView FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : (global::Windows.UI.Xaml.FrameworkView)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.FrameworkView>.FromAbi(thisPtr);
        public static bool operator ==(FrameworkView x, FrameworkView y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(FrameworkView x, FrameworkView y) => !(x == y);
        public bool Equals(FrameworkView other) => this == other;
        public override bool Equals(object obj) => obj is FrameworkView other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true because the class is sealed: the native object alone fully stands for the
        /// wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IFrameworkView AsInternal(InterfaceTag<global::Windows.UI.Xaml.IFrameworkView> _) => _default;
        /// <summary>
        /// Looks up the IFrameworkView wrapper by type in _lazyInterfaces and casts it to Lazy of
        /// that interface. An entry must exist before any view member is called, or the lookup
        /// throws KeyNotFoundException.
        /// </summary>
        private global::Windows.ApplicationModel.Core.IFrameworkView AsInternal(InterfaceTag<global::Windows.ApplicationModel.Core.IFrameworkView> _) => ((global::System.Lazy<global::Windows.ApplicationModel.Core.IFrameworkView>)_lazyInterfaces[typeof(global::Windows.ApplicationModel.Core.IFrameworkView)]).Value;

        /// <summary>
        /// Each public IFrameworkView member forwards to the native interface from AsInternal. The
        /// explicit implementation below calls back into it, so both call paths run the same code.
        /// </summary>
        public void Initialize(global::Windows.ApplicationModel.Core.CoreApplicationView applicationView) => AsInternal(new InterfaceTag<global::Windows.ApplicationModel.Core.IFrameworkView>()).Initialize(applicationView);
        void global::Windows.ApplicationModel.Core.IFrameworkView.Initialize(global::Windows.ApplicationModel.Core.CoreApplicationView applicationView) => Initialize(applicationView);
        public void SetWindow(global::Windows.UI.Core.CoreWindow window) => AsInternal(new InterfaceTag<global::Windows.ApplicationModel.Core.IFrameworkView>()).SetWindow(window);
        void global::Windows.ApplicationModel.Core.IFrameworkView.SetWindow(global::Windows.UI.Core.CoreWindow window) => SetWindow(window);
        /// <summary>
        /// entryPoint goes to the native Load unchanged; any check on its value is left to the
        /// native side.
        /// </summary>
        public void Load(string entryPoint) => AsInternal(new InterfaceTag<global::Windows.ApplicationModel.Core.IFrameworkView>()).Load(entryPoint);
        void global::Windows.ApplicationModel.Core.IFrameworkView.Load(string entryPoint) => Load(entryPoint);
        public void Run() => AsInternal(new InterfaceTag<global::Windows.ApplicationModel.Core.IFrameworkView>()).Run();
        void global::Windows.ApplicationModel.Core.IFrameworkView.Run() => Run();
        public void Uninitialize() => AsInternal(new InterfaceTag<global::Windows.ApplicationModel.Core.IFrameworkView>()).Uninitialize();
        void global::Windows.ApplicationModel.Core.IFrameworkView.Uninitialize() => Uninitialize();
        /// <summary>
        /// Sealed, so no interface can be overridden, and GetInterface skips only IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Same forwarding rule as FrameworkTemplate.GetInterface, but IsOverridableInterface is
        /// constant false here.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            };
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class FrameworkViewSource : global::Windows.ApplicationModel.Core.IFrameworkViewSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.IFrameworkViewSource _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native FrameworkViewSource the same way FrameworkView does and registers
        /// it against its pointer once _inner is set.
        /// </summary>
        public FrameworkViewSource() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.FrameworkViewSource>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.UI.Xaml.FrameworkViewSource FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : (global::Windows.UI.Xaml.FrameworkViewSource)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.FrameworkViewSource>.FromAbi(thisPtr);
        public static bool operator ==(FrameworkViewSource x, FrameworkViewSource y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(FrameworkViewSource x, FrameworkViewSource y) => !(x == y);
        public bool Equals(FrameworkViewSource other) => this == other;
        public override bool Equals(object obj) => obj is FrameworkViewSource other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IFrameworkViewSource AsInternal(InterfaceTag<global::Windows.UI.Xaml.IFrameworkViewSource> _) => _default;
        /// <summary>
        /// Relies on _lazyInterfaces already holding a Lazy for IFrameworkViewSource; CreateView
        /// fails with KeyNotFoundException if it does not.
        /// </summary>
        private global::Windows.ApplicationModel.Core.IFrameworkViewSource AsInternal(InterfaceTag<global::Windows.ApplicationModel.Core.IFrameworkViewSource> _) => ((global::System.Lazy<global::Windows.ApplicationModel.Core.IFrameworkViewSource>)_lazyInterfaces[typeof(global::Windows.ApplicationModel.Core.IFrameworkViewSource)]).Value;

        /// <summary>
        /// Returns whatever IFrameworkView the native source creates. The wrapper does no caching
        /// of its own, so each call asks the native side again.
        /// </summary>
        public global::Windows.ApplicationModel.Core.IFrameworkView CreateView() => AsInternal(new InterfaceTag<global::Windows.ApplicationModel.Core.IFrameworkViewSource>()).CreateView();
        global::Windows.ApplicationModel.Core.IFrameworkView global::Windows.ApplicationModel.Core.IFrameworkViewSource.CreateView() => CreateView();
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Forwards QueryInterface to the native object except for IInspectable, which is left to
        /// the runtime.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            };
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class GridLengthHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.IGridLengthHelper _default => _defaultLazy.Value;
        /// <summary>
        /// Asks the class's activation factory for interface I, which reaches factory interfaces
        /// the static members here do not expose.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each static helper forwards to the shared statics interface, so no GridLengthHelper
        /// instance is ever needed. Converting pixels, values and unit types is done natively.
        /// </summary>
        public static global::Windows.UI.Xaml.GridLength FromPixels(double pixels) => _IGridLengthHelperStatics.Instance.FromPixels(pixels);
        public static global::Windows.UI.Xaml.GridLength FromValueAndType(double value, global::Windows.UI.Xaml.GridUnitType type) => _IGridLengthHelperStatics.Instance.FromValueAndType(value, type);
        public static bool GetIsAbsolute(global::Windows.UI.Xaml.GridLength target) => _IGridLengthHelperStatics.Instance.GetIsAbsolute(target);
        public static bool GetIsAuto(global::Windows.UI.Xaml.GridLength target) => _IGridLengthHelperStatics.Instance.GetIsAuto(target);
        public static bool GetIsStar(global::Windows.UI.Xaml.GridLength target) => _IGridLengthHelperStatics.Instance.GetIsStar(target);
        /// <summary>
        /// Static and taking two GridLength values, so it is an overload, not the object Equals; it
        /// compares lengths, whereas the instance Equals compares wrappers.
        /// </summary>
        public static bool Equals(global::Windows.UI.Xaml.GridLength target, global::Windows.UI.Xaml.GridLength value) => _IGridLengthHelperStatics.Instance.Equals(target, value);
        /// <summary>
        /// Builds the activation factory from the Windows.UI.Xaml module name and the runtime class
        /// name, once per app domain and before any static member runs.
        /// </summary>
        static GridLengthHelper() => _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.GridLengthHelper");
        /// <summary>
        /// Fetched from native code on every read rather than kept in a field.
        /// </summary>
        public static global::Windows.UI.Xaml.GridLength Auto => _IGridLengthHelperStatics.Instance.Auto;
        public static global::Windows.UI.Xaml.GridLengthHelper FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : (global::Windows.UI.Xaml.GridLengthHelper)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.GridLengthHelper>.FromAbi(thisPtr);
        public static bool operator ==(GridLengthHelper x, GridLengthHelper y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(GridLengthHelper x, GridLengthHelper y) => !(x == y);
        public bool Equals(GridLengthHelper other) => this == other;
        public override bool Equals(object obj) => obj is GridLengthHelper other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IGridLengthHelper AsInternal(InterfaceTag<global::Windows.UI.Xaml.IGridLengthHelper> _) => _default;

        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Standard forwarding: IInspectable is left to the runtime and any other iid is passed to
        /// the native object.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            };
            return CustomQueryInterfaceResult.NotHandled;
        }
        internal partial class _IGridLengthHelperStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The cast through object relies on IDynamicInterfaceCastable to supply
            /// IGridLengthHelperStatics on the wrapper.
            /// </summary>
            internal static global::Windows.UI.Xaml.IGridLengthHelperStatics Instance => (global::Windows.UI.Xaml.IGridLengthHelperStatics)(object)_instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Creates the WeakLazy holder once per app domain, before Instance is first used.
            /// </summary>
            static _IGridLengthHelperStatics() => _instance = new global::WinRT.WeakLazy<_IGridLengthHelperStatics>();
        }
    }
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class MediaFailedRoutedEventArgs : global::Windows.UI.Xaml.ExceptionRoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::Windows.UI.Xaml.IMediaFailedRoutedEventArgs _default => _defaultLazy.Value;
        public static new global::Windows.UI.Xaml.MediaFailedRoutedEventArgs FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : (global::Windows.UI.Xaml.MediaFailedRoutedEventArgs)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.MediaFailedRoutedEventArgs>.FromAbi(thisPtr);
        /// <summary>
        /// Internal only, so outside code gets instances from native events or FromAbi rather than
        /// by construction. It wraps the given reference as IMediaFailedRoutedEventArgs.
        /// </summary>
        internal MediaFailedRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of IMediaFailedRoutedEventArgs; the base receives
            // DerivedComposed so it does not build a native object of its own.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IMediaFailedRoutedEventArgs))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IMediaFailedRoutedEventArgs>(() => (global::Windows.UI.Xaml.IMediaFailedRoutedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IMediaFailedRoutedEventArgs), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        public static bool operator ==(MediaFailedRoutedEventArgs x, MediaFailedRoutedEventArgs y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(MediaFailedRoutedEventArgs x, MediaFailedRoutedEventArgs y) => !(x == y);
        public bool Equals(MediaFailedRoutedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is MediaFailedRoutedEventArgs other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IMediaFailedRoutedEventArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.IMediaFailedRoutedEventArgs> _) => _default;

        /// <summary>
        /// Read from the native default interface on each access and not stored on the wrapper.
        /// </summary>
        public string ErrorTrace => _default.ErrorTrace;

        /// <summary>
        /// Leaves the decision to ExceptionRoutedEventArgs, so GetInterface treats overridable
        /// interfaces the same way the base class does.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable and any interface the base calls overridable are left to the runtime;
            // every other iid goes to the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            };
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
