/*
 * Wraps a native setter object that pairs a DependencyProperty, or a TargetPropertyPath, with a
 * value. Both public constructors obtain a native object reference, one by plain activation and
 * one through the factory's CreateInstance, and chain to the internal constructor. That
 * constructor queries the reference for ISetter and prepares lazy views: _defaultLazy for Property
 * and Value, and a _lazyInterfaces entry for ISetter2, which backs Target. After construction the
 * wrapper is registered against its native pointer, equality and hashing use that pointer, and
 * GetInterface forwards QueryInterface requests to the wrapped reference.
 */
namespace Windows.UI.Xaml
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public sealed partial class Setter : global::Windows.UI.Xaml.SetterBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private Windows.UI.Xaml.ISetter _default => _defaultLazy.Value;

        /// <summary>
        /// Activates a fresh native object and lets the internal constructor wrap it, then
        /// registers this wrapper under ThisPtr so the native pointer maps back to this managed
        /// instance. Registration must come after the chained constructor because ThisPtr needs
        /// _inner.
        /// </summary>
        public Setter()
            : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Setter>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public Setter(global::Windows.UI.Xaml.DependencyProperty targetProperty, object value) :
            this(new global::System.Func<global::WinRT.IObjectReference>(() =>
            {
                var ptr = global::Windows.UI.Xaml.Setter._ISetterFactory.Instance.CreateInstance(targetProperty, value);
                try
                {
                    return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
                }
                finally
                {
                    // Releases the raw pointer from CreateInstance after the object reference is
                    // built; the finally block does this on both the success path and the
                    // exception path.
                    global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
                }
            })())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static Windows.UI.Xaml.Setter FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Setter>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Passes DerivedComposed to the base so SetterBase does not set _inner itself. This class
        /// narrows objRef to ISetter in _inner and builds each interface view only on first use.
        /// </summary>
        internal Setter(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.ISetter))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.ISetter>(() => (global::Windows.UI.Xaml.ISetter)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.ISetter), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                // Falls back to the IWinRTObject native reference when _inner is null; this lambda
                // runs only on the first Target access.
                [typeof(global::Windows.UI.Xaml.ISetter2)] = new global::System.Lazy<global::Windows.UI.Xaml.ISetter2>(() => (global::Windows.UI.Xaml.ISetter2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.ISetter2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        /// <summary>
        /// Null counts as pointer zero, so two nulls are equal and null never equals a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(Windows.UI.Xaml.Setter x, Windows.UI.Xaml.Setter y) =>
            (x is null ? global::System.IntPtr.Zero : x.ThisPtr) ==
            (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Windows.UI.Xaml.Setter x, Windows.UI.Xaml.Setter y) => !(x == y);

        public bool Equals(Windows.UI.Xaml.Setter other) => this == other;

        public override bool Equals(object obj) => obj is Windows.UI.Xaml.Setter that && this == that;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Constant true; unlike SetterBase, no runtime-type check is made because this class is
        /// sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private Windows.UI.Xaml.ISetter AsInternal(InterfaceTag<Windows.UI.Xaml.ISetter> _) => _default;
        /// <summary>
        /// Casts the stored dictionary entry back to Lazy&lt;ISetter2&gt; and forces it, so the
        /// ISetter2 view is built once and then reused.
        /// </summary>
        private Windows.UI.Xaml.ISetter2 AsInternal(InterfaceTag<Windows.UI.Xaml.ISetter2> _) => ((global::System.Lazy<Windows.UI.Xaml.ISetter2>)_lazyInterfaces[typeof(Windows.UI.Xaml.ISetter2)]).Value;

        public global::Windows.UI.Xaml.DependencyProperty Property
        {
            get => _default.Property;
            set => _default.Property = value;
        }

        /// <summary>
        /// Unlike Property and Value, Target is reached through the ISetter2 view instead of
        /// _default.
        /// </summary>
        public global::Windows.UI.Xaml.TargetPropertyPath Target
        {
            get => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.ISetter2>)).Target;
            set => AsInternal(default(InterfaceTag<global::Windows.UI.Xaml.ISetter2>)).Target = value;
        }

        public object Value
        {
            get => _default.Value;
            set => _default.Value = value;
        }

        internal partial class _ISetterFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Returns the WeakLazy created in the static constructor; the two-argument Setter
            /// constructor calls CreateInstance on it.
            /// </summary>
            internal static _ISetterFactory Instance => _instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _ISetterFactory()
            {
                _instance = new global::WinRT.WeakLazy<_ISetterFactory>();
            }
        }

        /// <summary>
        /// Defers up the chain through SetterBase to decide which interface ids GetInterface must
        /// leave unhandled.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid. The caller receives its
            // own reference from GetRef, and using disposes the temporary objRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
