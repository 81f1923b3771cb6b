/*
 * Projects the native UI element class into .NET as a managed wrapper around a COM object
 * reference. One of two constructors runs. The one taking an object reference narrows it to the
 * default IUIElement interface and stores it in _inner. The composed one, used by subclasses,
 * leaves _inner unset and relies on NativeObject. Both then prepare, without calling native code,
 * a lazily built wrapper for the default interface and a type-keyed table of lazy wrappers for the
 * other interfaces. GetInterface answers COM QueryInterface calls made on the managed object,
 * forwarding IIDs it does not reserve to the native object.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class UIElement : global::Windows.UI.Xaml.DependencyObject,
        global::Windows.UI.Xaml.IUIElementOverrides,
        global::Windows.UI.Xaml.IUIElementOverrides7,
        global::Windows.UI.Xaml.IUIElementOverrides8,
        global::Windows.UI.Xaml.IUIElementOverrides9,
        global::Windows.UI.Composition.IAnimationObject,
        global::Windows.UI.Composition.IVisualElement,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Wraps an existing native object. The base gets the shared DerivedComposed marker, not
        /// objRef, so this class keeps its own narrowed reference in _inner and every lazy wrapper
        /// below builds on it.
        /// </summary>
        protected internal UIElement(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the IID of IUIElement's helper type. The resulting reference
            // is the one every lazy below prefers. The lambdas read the _inner field when they
            // first run, not when they are created, so the order of these assignments does not
            // change what they see.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(Windows.UI.Xaml.IUIElement))));
            // The default-interface wrapper is built on the first read of _defaultLazy.Value, not
            // here. Unlike the table entries below, it has no NativeObject fallback, because this
            // constructor has just set _inner.
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.IUIElement>(() => (Windows.UI.Xaml.IUIElement)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement), _inner));
            // Each entry maps an interface type to a Lazy<T> stored as object, which lets one
            // dictionary hold differently typed lazies; a reader must cast the value back to the
            // matching Lazy<T>. Every entry uses _inner when it is set and NativeObject otherwise,
            // so the same table works for both constructors. No native query happens until an
            // entry's Value is first read. A Lazy<T> built from just a factory runs that factory
            // once, even under concurrent reads, and caches the wrapper.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(Windows.UI.Xaml.IUIElement2), new global::System.Lazy<Windows.UI.Xaml.IUIElement2>(() => (Windows.UI.Xaml.IUIElement2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement3), new global::System.Lazy<Windows.UI.Xaml.IUIElement3>(() => (Windows.UI.Xaml.IUIElement3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement4), new global::System.Lazy<Windows.UI.Xaml.IUIElement4>(() => (Windows.UI.Xaml.IUIElement4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement4), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement5), new global::System.Lazy<Windows.UI.Xaml.IUIElement5>(() => (Windows.UI.Xaml.IUIElement5)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement5), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement7), new global::System.Lazy<Windows.UI.Xaml.IUIElement7>(() => (Windows.UI.Xaml.IUIElement7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement7), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement8), new global::System.Lazy<Windows.UI.Xaml.IUIElement8>(() => (Windows.UI.Xaml.IUIElement8)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement8), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement9), new global::System.Lazy<Windows.UI.Xaml.IUIElement9>(() => (Windows.UI.Xaml.IUIElement9)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement9), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement10), new global::System.Lazy<Windows.UI.Xaml.IUIElement10>(() => (Windows.UI.Xaml.IUIElement10)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement10), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElementOverrides), new global::System.Lazy<Windows.UI.Xaml.IUIElementOverrides>(() => (Windows.UI.Xaml.IUIElementOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElementOverrides), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElementOverrides7), new global::System.Lazy<Windows.UI.Xaml.IUIElementOverrides7>(() => (Windows.UI.Xaml.IUIElementOverrides7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElementOverrides7), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElementOverrides8), new global::System.Lazy<Windows.UI.Xaml.IUIElementOverrides8>(() => (Windows.UI.Xaml.IUIElementOverrides8)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElementOverrides8), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElementOverrides9), new global::System.Lazy<Windows.UI.Xaml.IUIElementOverrides9>(() => (Windows.UI.Xaml.IUIElementOverrides9)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElementOverrides9), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(global::Windows.UI.Composition.IAnimationObject), new global::System.Lazy<global::Windows.UI.Composition.IAnimationObject>(() => (global::Windows.UI.Composition.IAnimationObject)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IAnimationObject), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(global::Windows.UI.Composition.IVisualElement), new global::System.Lazy<global::Windows.UI.Composition.IVisualElement>(() => (global::Windows.UI.Composition.IVisualElement)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IVisualElement), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }
            };
        }
        /// <summary>
        /// Constructor for managed subclasses composed with the native class: it receives the
        /// marker from the derived constructor and passes it on to the base. It does not assign
        /// _inner, so unless something else sets it, every lazy here resolves through NativeObject.
        /// </summary>
        protected UIElement(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // No narrowed IUIElement reference exists on this path, so the default interface is
            // wrapped as a plain IInspectable over NativeObject. NativeObject is read only when
            // Value is first requested, so it has to be available by then rather than during
            // construction.
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.IUIElement>(() => (Windows.UI.Xaml.IUIElement)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject));
            // Holds the same interfaces as the other constructor's table; with _inner unset, the
            // ?? in each lambda picks NativeObject. Example: the first read of the IUIElement7
            // entry's Value runs its lambda once, wraps NativeObject, and returns that cached
            // wrapper on later reads.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>
            {
                { typeof(Windows.UI.Xaml.IUIElement2), new global::System.Lazy<Windows.UI.Xaml.IUIElement2>(() => (Windows.UI.Xaml.IUIElement2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement3), new global::System.Lazy<Windows.UI.Xaml.IUIElement3>(() => (Windows.UI.Xaml.IUIElement3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement4), new global::System.Lazy<Windows.UI.Xaml.IUIElement4>(() => (Windows.UI.Xaml.IUIElement4)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement4), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement5), new global::System.Lazy<Windows.UI.Xaml.IUIElement5>(() => (Windows.UI.Xaml.IUIElement5)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement5), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement7), new global::System.Lazy<Windows.UI.Xaml.IUIElement7>(() => (Windows.UI.Xaml.IUIElement7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement7), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement8), new global::System.Lazy<Windows.UI.Xaml.IUIElement8>(() => (Windows.UI.Xaml.IUIElement8)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement8), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement9), new global::System.Lazy<Windows.UI.Xaml.IUIElement9>(() => (Windows.UI.Xaml.IUIElement9)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement9), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElement10), new global::System.Lazy<Windows.UI.Xaml.IUIElement10>(() => (Windows.UI.Xaml.IUIElement10)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElement10), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElementOverrides), new global::System.Lazy<Windows.UI.Xaml.IUIElementOverrides>(() => (Windows.UI.Xaml.IUIElementOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElementOverrides), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElementOverrides7), new global::System.Lazy<Windows.UI.Xaml.IUIElementOverrides7>(() => (Windows.UI.Xaml.IUIElementOverrides7)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElementOverrides7), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElementOverrides8), new global::System.Lazy<Windows.UI.Xaml.IUIElementOverrides8>(() => (Windows.UI.Xaml.IUIElementOverrides8)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElementOverrides8), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(Windows.UI.Xaml.IUIElementOverrides9), new global::System.Lazy<Windows.UI.Xaml.IUIElementOverrides9>(() => (Windows.UI.Xaml.IUIElementOverrides9)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.IUIElementOverrides9), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(global::Windows.UI.Composition.IAnimationObject), new global::System.Lazy<global::Windows.UI.Composition.IAnimationObject>(() => (global::Windows.UI.Composition.IAnimationObject)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IAnimationObject), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) },
                { typeof(global::Windows.UI.Composition.IVisualElement), new global::System.Lazy<global::Windows.UI.Composition.IVisualElement>(() => (global::Windows.UI.Composition.IVisualElement)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Composition.IVisualElement), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject)) }
            };
        }
        /// <summary>
        /// Runs when COM code queries the managed object for an interface. Handled tells the
        /// runtime that ppv holds the answer; NotHandled tells it to go on with its own lookup.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Cleared first so both NotHandled exits report no interface.
            ppv = global::System.IntPtr.Zero;
            // IIDs accepted by IsOverridableInterface, and IInspectable itself, are left to the
            // runtime, so the managed side answers them instead of the native object. For example,
            // a query for IInspectable's GUID returns NotHandled here without touching native
            // code.
            if(IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Every other IID is forwarded to the native object. TryAs returns an HRESULT, and by
            // COM convention any value of zero or more is success; a negative result, such as an
            // unsupported interface, falls through to the final NotHandled.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var obj) >= 0)
            {
                // obj is a temporary reference produced by TryAs, and disposing it at the end of
                // the block releases that reference. The pointer from GetRef is what the caller
                // keeps, since a Handled result is expected to give the caller its own reference.
                using (obj)
                {
                    ppv = obj.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object rejects the IID; ppv is still IntPtr.Zero from the
            // first step.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
