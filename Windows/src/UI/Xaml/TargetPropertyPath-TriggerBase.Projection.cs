/*
 * Wraps native Windows.UI.Xaml runtime objects (a property-path target, a thickness helper,
 * trigger actions, their collection and a trigger base) as managed C#/WinRT classes. Each wrapper
 * holds an object reference in _inner and sends instance member calls through a default interface
 * that is built lazily, so no native interface is resolved until it is first used. Activatable
 * classes create the native instance first and then register the managed wrapper with ComWrappers,
 * so that pointer maps back to the same wrapper. Equality and hashing follow the native pointer.
 * ICustomQueryInterface passes interface requests it does not handle on to the native object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class TargetPropertyPath : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Uses the pointer held by _inner when it is set, and otherwise the one reported through
        /// IWinRTObject.NativeObject; equality, hashing and ComWrappers registration all rely on
        /// this value.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Forces _defaultLazy on first access, so the default interface wrapper is created once
        /// and reused by Path and Target.
        /// </summary>
        private ITargetPropertyPath _default => _defaultLazy.Value;
        /// <summary>
        /// Activates the native instance with the runtime class's default factory and passes the
        /// resulting IUnknown reference to the constructor that stores _inner.
        /// </summary>
        public TargetPropertyPath() : this(WinRT.ActivationFactory<TargetPropertyPath>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Registration must come after _inner is set, because ThisPtr reads it; it ties this
            // native pointer to this managed object so later marshaling finds the same wrapper.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// The lambda is invoked inside the constructor initializer because a chained this(...)
        /// call accepts only an expression, yet the native call needs a try/finally around it.
        /// </summary>
        public TargetPropertyPath(DependencyProperty targetProperty) : this(new Func<WinRT.IObjectReference>(() =>
        {
            // CreateInstance returns a raw pointer that carries its own reference, which the
            // finally block below must release.
            nint instancePtr = _ITargetPropertyPathFactory.Instance.CreateInstance(targetProperty);
            try
            {
                // Builds an object reference that holds its own reference to the instance, so the
                // raw pointer can be released without the wrapper losing the object.
                return WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // Runs on success and on failure, so the raw reference is released even if
                // GetObjectReferenceForInterface throws.
                WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
        }).Invoke())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer gives null; any other pointer goes through MarshalInspectable, which can
        /// return an existing wrapper rather than a new one.
        /// </summary>
        public static global::Windows.UI.Xaml.TargetPropertyPath FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : WinRT.MarshalInspectable<global::Windows.UI.Xaml.TargetPropertyPath>.FromAbi(thisPtr);
        /// <summary>
        /// Identity is the native pointer, not the managed reference. Two wrappers over the same
        /// pointer compare equal, two nulls compare equal (0 == 0), and null never equals a live
        /// object.
        /// </summary>
        public static bool operator ==(TargetPropertyPath x, TargetPropertyPath y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TargetPropertyPath x, TargetPropertyPath y) => !(x == y);
        public bool Equals(TargetPropertyPath other) => this == other;
        public override bool Equals(object obj) => obj is TargetPropertyPath other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects equal under == land in the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// The InterfaceTag parameter only selects this overload by type; its value is ignored and
        /// the cached default interface is returned.
        /// </summary>
        private ITargetPropertyPath AsInternal(InterfaceTag<ITargetPropertyPath> _) => _default;
        /// <summary>
        /// Both accessors go straight to the native object through the default interface, with no
        /// managed caching of the value.
        /// </summary>
        public PropertyPath Path
        {
            get => _default.Path;
            set => _default.Path = value;
        }
        public object Target
        {
            get => _default.Target;
            set => _default.Target = value;
        }
        /// <summary>
        /// Returning false means no interface of this sealed class is treated as overridable, so
        /// GetInterface never skips a request for that reason.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is zeroed first so that every NotHandled return hands back a null pointer.
            ppv = (nint)0;
            // IInspectable is left NotHandled so the runtime answers that request itself rather
            // than forwarding it to the native object.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means the native object
            // supports iid.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference for the caller before the using block disposes
                    // objRef and drops its own, so the caller ends up holding exactly one
                    // reference.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Wraps _inner as the single interface this wrapper exposes; it is the same wrapper
        /// _defaultLazy builds.
        /// </summary>
        private ITargetPropertyPath CreateDefaultInterface() => (ITargetPropertyPath)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ITargetPropertyPath), _inner);
        internal partial class _ITargetPropertyPathFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Resolves the activation factory that backs the DependencyProperty constructor
            /// through the WeakLazy set in the static constructor.
            /// </summary>
            internal static _ITargetPropertyPathFactory Instance => _instance.Value;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ITargetPropertyPathFactory()
            {
                _instance = new WinRT.WeakLazy<_ITargetPropertyPathFactory>();
            }
        }
    }
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class ThicknessHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private IThicknessHelper _default => _defaultLazy.Value;
        /// <summary>
        /// Asks the runtime class's activation factory for interface I, so callers can reach
        /// factory interfaces this class does not surface as methods.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Static members have no instance to act on, so each call is forwarded to the statics
        /// interface resolved by _IThicknessHelperStatics.
        /// </summary>
        public static Thickness FromLengths(double left, double top, double right, double bottom) => _IThicknessHelperStatics.Instance.FromLengths(left, top, right, bottom);
        public static Thickness FromUniformLength(double uniformLength) => _IThicknessHelperStatics.Instance.FromUniformLength(uniformLength);
        public static global::Windows.UI.Xaml.ThicknessHelper FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : WinRT.MarshalInspectable<global::Windows.UI.Xaml.ThicknessHelper>.FromAbi(thisPtr);
        public static bool operator ==(ThicknessHelper x, ThicknessHelper y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ThicknessHelper x, ThicknessHelper y) => !(x == y);
        public bool Equals(ThicknessHelper other) => this == other;
        public override bool Equals(object obj) => obj is ThicknessHelper other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private IThicknessHelper AsInternal(InterfaceTag<IThicknessHelper> _) => _default;
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Follows the same request rules as TargetPropertyPath: ppv is zeroed, IInspectable is
        /// left to the runtime, and any other iid is forwarded to the native object, whose added
        /// reference goes to the caller.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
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
        static ThicknessHelper()
        {
            // Binds _factory to the runtime class by namespace and full class name; As<I> depends
            // on this being set before first use.
            _factory = new WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.ThicknessHelper");
        }
        private IThicknessHelper CreateDefaultInterface() => (IThicknessHelper)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(IThicknessHelper), _inner);
        internal partial class _IThicknessHelperStatics : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The cast goes through object because the wrapper gains IThicknessHelperStatics at
            /// run time through IDynamicInterfaceCastable, not by declaring it.
            /// </summary>
            internal static IThicknessHelperStatics Instance => (IThicknessHelperStatics)(object)_instance.Value;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _IThicknessHelperStatics()
            {
                _instance = new WinRT.WeakLazy<_IThicknessHelperStatics>();
            }
        }
    }
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public partial class TriggerAction : DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private ITriggerAction _default => _defaultLazy.Value;
        public static global::Windows.UI.Xaml.TriggerAction FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : WinRT.MarshalInspectable<global::Windows.UI.Xaml.TriggerAction>.FromAbi(thisPtr);
        /// <summary>
        /// Passes DerivedComposed.Instance to DependencyObject, so the base does not create its own
        /// native object and this constructor supplies _inner itself.
        /// </summary>
        protected internal TriggerAction(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of ITriggerAction's helper type, so _inner holds that
            // interface and not whatever interface objRef was created for.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(ITriggerAction))));
            // Builds the default interface on first use over _inner, the reference obtained just
            // above.
            _defaultLazy = new Lazy<ITriggerAction>(() => (ITriggerAction)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ITriggerAction), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<Type, object>();
        }
        public static bool operator ==(TriggerAction x, TriggerAction y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TriggerAction x, TriggerAction y) => !(x == y);
        public bool Equals(TriggerAction other) => this == other;
        public override bool Equals(object obj) => obj is TriggerAction other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Used by managed subclasses, where the native object comes from NativeObject, so the
        /// default interface is built as an IInspectable over that reference rather than over
        /// _inner.
        /// </summary>
        protected TriggerAction(WinRT.DerivedComposed derived) : base(derived)
        {
            _defaultLazy = new(() => (ITriggerAction)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<Type, object>();
        }
        /// <summary>
        /// True only when the object is exactly TriggerAction; for any managed subclass it is
        /// false, because the managed object carries state beyond the native reference.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(TriggerAction);
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private ITriggerAction AsInternal(InterfaceTag<ITriggerAction> _) => _default;
        /// <summary>
        /// Defers to DependencyObject's rule, so any interface the base treats as overridable makes
        /// GetInterface return NotHandled.
        /// </summary>
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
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
        private ITriggerAction CreateDefaultInterface() => (ITriggerAction)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ITriggerAction), _inner);
        /// <summary>
        /// Matches the default interface built by the derived constructor, for cases where the
        /// wrapper must use NativeObject rather than _inner.
        /// </summary>
        private ITriggerAction CreateDefaultInterfaceFromNativeObject() => (ITriggerAction)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);
        internal partial class _ITriggerActionFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returns the shared factory for composable creation, resolved through the WeakLazy
            /// set in the static constructor below.
            /// </summary>
            internal static _ITriggerActionFactory Instance => _instance.Value;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ITriggerActionFactory()
            {
                _instance = new WinRT.WeakLazy<_ITriggerActionFactory>();
            }
        }
    }
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public sealed partial class TriggerActionCollection : global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// The default interface of this collection is IList&lt;TriggerAction&gt;, so every list
        /// member below forwards to it.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerAction> _default => _defaultLazy.Value;
        /// <summary>
        /// Activates an empty native collection with the default factory, then registers the
        /// wrapper exactly as TargetPropertyPath's parameterless constructor does.
        /// </summary>
        public TriggerActionCollection() : this(WinRT.ActivationFactory<TriggerActionCollection>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::Windows.UI.Xaml.TriggerActionCollection FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : WinRT.MarshalInspectable<global::Windows.UI.Xaml.TriggerActionCollection>.FromAbi(thisPtr);
        public static bool operator ==(TriggerActionCollection x, TriggerActionCollection y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TriggerActionCollection x, TriggerActionCollection y) => !(x == y);
        public bool Equals(TriggerActionCollection other) => this == other;
        public override bool Equals(object obj) => obj is TriggerActionCollection other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerAction> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerAction>> _) => _default;
        public int Count => _default.Count;
        public bool IsReadOnly => _default.IsReadOnly;
        /// <summary>
        /// IndexerName sets the metadata name of the indexer to ListItem instead of the default
        /// Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.TriggerAction this[int index] { get => _default[index]; set => _default[index] = value; }
        public int IndexOf(global::Windows.UI.Xaml.TriggerAction item) => _default.IndexOf(item);
        public void Insert(int index, global::Windows.UI.Xaml.TriggerAction item) => _default.Insert(index, item);
        public void RemoveAt(int index) => _default.RemoveAt(index);
        public void Add(global::Windows.UI.Xaml.TriggerAction item) => _default.Add(item);
        public void Clear() => _default.Clear();
        public bool Contains(global::Windows.UI.Xaml.TriggerAction item) => _default.Contains(item);
        public void CopyTo(global::Windows.UI.Xaml.TriggerAction[] array, int arrayIndex) => _default.CopyTo(array, arrayIndex);
        public bool Remove(global::Windows.UI.Xaml.TriggerAction item) => _default.Remove(item);
        /// <summary>
        /// Looks up the Lazy stored in _lazyInterfaces under the IEnumerable&lt;TriggerAction&gt;
        /// type and forces its Value, so the enumerable wrapper is built at most once.
        /// </summary>
        private IEnumerable<TriggerAction> AsInternal(InterfaceTag<IEnumerable<global::Windows.UI.Xaml.TriggerAction>> _) => ((Lazy<IEnumerable<global::Windows.UI.Xaml.TriggerAction>>)_lazyInterfaces[typeof(IEnumerable<global::Windows.UI.Xaml.TriggerAction>)]).Value;
        /// <summary>
        /// Enumeration goes through the separate IEnumerable interface, not through the IList
        /// default interface.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.TriggerAction> GetEnumerator() => AsInternal(default(InterfaceTag<IEnumerable<global::Windows.UI.Xaml.TriggerAction>>)).GetEnumerator();
        /// <summary>
        /// The non-generic GetEnumerator returns the same typed enumerator, so both forms of
        /// foreach walk the same native sequence.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Same forwarding rules as TargetPropertyPath: IInspectable goes to the runtime, and any
        /// iid the native object supports is returned with one reference owned by the caller.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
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
        /// <summary>
        /// The explicit IList indexer calls the public indexer, so both reach the native list by
        /// the same path.
        /// </summary>
        global::Windows.UI.Xaml.TriggerAction global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerAction>.this[int index] { get => this[index]; set => this[index] = value; }
        /// <summary>
        /// Builds the IList wrapper over _inner; _defaultLazy uses it as the default interface.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerAction> CreateListInterface() => (global::System.Collections.Generic.IList<Windows.UI.Xaml.TriggerAction>)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<Windows.UI.Xaml.TriggerAction>), _inner);
        /// <summary>
        /// Falls back to NativeObject when _inner is null, so the enumerable wrapper can still be
        /// built in that case.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<TriggerAction> CreateEnumerableInterface() => (global::System.Collections.Generic.IEnumerable<Windows.UI.Xaml.TriggerAction>)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<Windows.UI.Xaml.TriggerAction>), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
    }
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public partial class TriggerBase : DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner?.ThisPtr ?? ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private ITriggerBase _default => _defaultLazy.Value;
        public static global::Windows.UI.Xaml.TriggerBase FromAbi(nint thisPtr) => thisPtr == (nint)0 ? null : WinRT.MarshalInspectable<global::Windows.UI.Xaml.TriggerBase>.FromAbi(thisPtr);
        /// <summary>
        /// Same as TriggerAction's object-reference constructor: the base is told the instance is
        /// composed, and _inner is narrowed to the IID of ITriggerBase's helper type.
        /// </summary>
        protected internal TriggerBase(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(ITriggerBase))));
            _defaultLazy = new Lazy<ITriggerBase>(() => (ITriggerBase)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ITriggerBase), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<Type, object>();
        }
        public static bool operator ==(TriggerBase x, TriggerBase y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(TriggerBase x, TriggerBase y) => !(x == y);
        public bool Equals(TriggerBase other) => this == other;
        public override bool Equals(object obj) => obj is TriggerBase other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// For managed subclasses, the default interface is an IInspectable over NativeObject, as
        /// in TriggerAction's matching constructor.
        /// </summary>
        protected TriggerBase(WinRT.DerivedComposed derived) : base(derived)
        {
            _defaultLazy = new(() => (ITriggerBase)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<Type, object>();
        }
        /// <summary>
        /// Only an exact TriggerBase instance can be unwrapped straight to its native object; any
        /// subclass reports false.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => GetType() == typeof(TriggerBase);
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private ITriggerBase AsInternal(InterfaceTag<ITriggerBase> _) => _default;
        protected override bool IsOverridableInterface(Guid iid) => base.IsOverridableInterface(iid);
        /// <summary>
        /// Same request rules as the other wrappers here, except that interfaces DependencyObject
        /// marks overridable are also left NotHandled.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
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
        private ITriggerBase CreateDefaultInterface() => (ITriggerBase)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(ITriggerBase), _inner);
        /// <summary>
        /// Builds the default interface from NativeObject, matching the wrapper that the derived
        /// constructor's _defaultLazy creates.
        /// </summary>
        private ITriggerBase CreateDefaultInterfaceFromNativeObject() => (ITriggerBase)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);
        internal partial class _ITriggerBaseFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Returns the shared factory for TriggerBase, resolved through the WeakLazy that the
            /// static constructor sets.
            /// </summary>
            internal static _ITriggerBaseFactory Instance => _instance.Value;
            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            static _ITriggerBaseFactory()
            {
                _instance = new WinRT.WeakLazy<_ITriggerBaseFactory>();
            }
        }
    }
}
