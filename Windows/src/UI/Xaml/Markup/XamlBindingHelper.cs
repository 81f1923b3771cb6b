/*
 * Exposes the native binding-helper statics to C#. Every public static method, and the
 * DataTemplateComponentProperty getter, forwards unchanged to the object returned by
 * _IXamlBindingHelperStatics.Instance. As<I> casts the activation factory that the static
 * constructor builds. Instance members only wrap a native object in _inner, compare and hash by
 * its pointer, and answer COM interface queries by forwarding them to that object. The class is
 * sealed and reports no overridable interfaces, so the managed wrapper adds no behavior of its
 * own.
 */
namespace Windows.UI.Xaml.Markup
{
    /// <summary>
    /// Provides generated code with static helper methods for data bindings.</summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public  sealed partial class XamlBindingHelper : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable {
        /// <summary>Creates an activation factory and activation proxy object we can call static functions on.</summary>
        static XamlBindingHelper()
        {
            // The static constructor runs before any static member is used, so _factory exists
            // before As<I> reads it; the factory is named by namespace and full runtime class
            // name.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Markup", "Windows.UI.Xaml.Markup.XamlBindingHelper");
        }
        /// <summary>Gets the pointer to this instance.</summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Instance members reach the native default interface only through this property;
        /// AsInternal returns it.
        /// </summary>
        private IXamlBindingHelper _default => _defaultLazy.Value;

        /// <summary>
        /// Returns the activation factory created in the static constructor, viewed as interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// Each static member re-reads _IXamlBindingHelperStatics.Instance and passes its arguments
        /// straight through with no checks, so null or invalid arguments reach the statics object
        /// as given.
        /// </summary>
        public static IDataTemplateComponent GetDataTemplateComponent(global::Windows.UI.Xaml.DependencyObject element) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.GetDataTemplateComponent(element);

        public static void SetDataTemplateComponent(global::Windows.UI.Xaml.DependencyObject element, IDataTemplateComponent value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetDataTemplateComponent(element, value);

        /// <summary>
        /// SuspendRendering and ResumeRendering are separate forwards; nothing here pairs them or
        /// tracks which targets are suspended.
        /// </summary>
        public static void SuspendRendering(global::Windows.UI.Xaml.UIElement target) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SuspendRendering(target);

        public static void ResumeRendering(global::Windows.UI.Xaml.UIElement target) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.ResumeRendering(target);

        /// <summary>
        /// The target type is given as a System.Type and the value as an object; the converted
        /// result comes back as object, so callers cast it.
        /// </summary>
        public static object ConvertValue(global::System.Type type, object value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.ConvertValue(type, value);

        /// <summary>
        /// The SetPropertyFrom family has one overload per value type, so each value crosses to the
        /// statics object in its own typed parameter; SetPropertyFromObject covers anything else.
        /// The target is typed object, so the compiler does not check that it is a
        /// DependencyObject.
        /// </summary>
        public static void SetPropertyFromString(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, string value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromString(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromBoolean(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, bool value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromBoolean(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromChar16(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, char value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromChar16(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromDateTime(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, global::System.DateTimeOffset value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromDateTime(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromDouble(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, double value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromDouble(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromInt32(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, int value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromInt32(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromUInt32(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, uint value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromUInt32(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromInt64(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, long value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromInt64(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromUInt64(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, ulong value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromUInt64(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromSingle(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, float value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromSingle(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromPoint(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, global::Windows.Foundation.Point value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromPoint(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromRect(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, global::Windows.Foundation.Rect value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromRect(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromSize(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, global::Windows.Foundation.Size value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromSize(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromTimeSpan(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, global::System.TimeSpan value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromTimeSpan(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromByte(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, byte value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromByte(dependencyObject, propertyToSet, value);

        public static void SetPropertyFromUri(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, global::System.Uri value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromUri(dependencyObject, propertyToSet, value);

        /// <summary>
        /// The general case for values with no typed overload; the value is passed as object.
        /// </summary>
        public static void SetPropertyFromObject(object dependencyObject, global::Windows.UI.Xaml.DependencyProperty propertyToSet, object value) => XamlBindingHelper._IXamlBindingHelperStatics.Instance.SetPropertyFromObject(dependencyObject, propertyToSet, value);

        /// <summary>
        /// Fetched from the statics object on every read rather than cached here.
        /// </summary>
        public static global::Windows.UI.Xaml.DependencyProperty DataTemplateComponentProperty => XamlBindingHelper._IXamlBindingHelperStatics.Instance.DataTemplateComponentProperty;

        /// <summary>
        /// A zero pointer gives null; any other pointer is resolved by MarshalInspectable, and the
        /// cast throws if the result is not a XamlBindingHelper.
        /// </summary>
        public static XamlBindingHelper FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : (XamlBindingHelper)global::WinRT.MarshalInspectable<XamlBindingHelper>.FromAbi(thisPtr);
        /// <summary>
        /// Compares native pointers, with null mapped to zero; two wrappers over the same native
        /// object are equal even when they are distinct managed objects.
        /// </summary>
        public static bool operator ==(XamlBindingHelper x, XamlBindingHelper y) => (x is null ? global::System.IntPtr.Zero : ((XamlBindingHelper)x).ThisPtr) == (y is null ? global::System.IntPtr.Zero : ((XamlBindingHelper)y).ThisPtr); /// <exclude/>
        public static bool operator !=(XamlBindingHelper x, XamlBindingHelper y) => !(x == y); /// <exclude/>
        public bool Equals(XamlBindingHelper other) => this == other; /// <exclude/>
        public override bool Equals(object obj) => obj is XamlBindingHelper that && this == that;
        /// <summary>
        /// Hashes the pointer that == compares, keeping Equals and GetHashCode consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode(); /// <exclude/>


        /// <summary>
        /// Always true: the class is sealed, so no C# subclass can add overrides that would be lost
        /// by handing out the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>Gets the underlying native object.</summary>
        /// <returns>An object reference to the native WinRT instance.</returns>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;





    /// <summary>
    /// The tag parameter exists only to select this overload by type; its value is ignored.
    /// </summary>
    private IXamlBindingHelper AsInternal(InterfaceTag<IXamlBindingHelper> _) => _default;

        /// <summary>Gets a boolean indicating if the WinRT object is overridable from C#.</summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // With nothing overridable, GetInterface leaves only the IInspectable IID to the
            // runtime.
            return false;
        }

        /// <summary>Handles custom query interface for object wrapper 'this'.</summary>
        /// <param name="iid">The IID of the requested interface.</param>
        /// <param name="ppv">Contains the address of the interface pointer corresponding to the requested interface IID upon return from the method, if successful. Otherwise, the parameter is set to <c>IntPtr.Zero</c>.</param>
        /// <returns>The <see cref="global::System.Runtime.InteropServices.CustomQueryInterfaceResult"/> for whether the interface query request was handled and succeeded, handled and returned not the requested interface, or wasn't handled, respectively.</returns>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so each NotHandled result returns a zero pointer.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Every other IID is tried on the native object; a non-negative HRESULT from TryAs
            // means success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef takes a separate reference for ppv, so the using block can dispose
                    // objRef without releasing what is returned.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // The native object lacks the interface, so the query is reported unhandled with
                // ppv still zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }

        /// <summary>
        /// Wraps _inner for the IXamlBindingHelper interface, which is passed by type.
        /// </summary>
        private IXamlBindingHelper CreateDefault() => (IXamlBindingHelper)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlBindingHelper), _inner);

        /// <exclude/>
        internal partial class _IXamlBindingHelperStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            static _IXamlBindingHelperStatics()
            {
                // Runs before the first read of Instance, so _instance is set whenever Instance
                // needs it.
                _instance = new global::WinRT.WeakLazy<_IXamlBindingHelperStatics>();
            }

            /// <summary>
            /// Each read takes _instance.Value and casts it to IXamlBindingHelperStatics; the cast
            /// through object makes the compiler accept it, and it is checked at run time.
            /// </summary>
            internal static IXamlBindingHelperStatics Instance => (IXamlBindingHelperStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        }
    }
}
