/*
 * Wraps a native FontIcon for managed code. The public constructor creates a new native instance
 * through the factory, the object-reference constructor adopts an existing one, and the protected
 * DerivedComposed constructor lets a subclass set up the wrappers without calling the factory or
 * assigning _inner. Every path builds a lazy default interface and a dictionary holding lazy
 * wrappers for IFontIcon2 and IFontIcon3, each made only on first lookup. GetInterface forwards
 * interface queries to the native object unless they belong to the runtime.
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
    public partial class FontIcon: global::Windows.UI.Xaml.Controls.IconElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new instance of FontIcon.
        /// </summary>
        public FontIcon() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new FontIcon() makes this false, and an instance of a class deriving
            // from FontIcon makes it true.
            bool __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Controls.FontIcon);
            // Only in the subclass case is the managed object given to the factory as the outer
            // object. Otherwise the factory gets null.
            var __this = __baseInterface ? this : null;
            // __retval is the new object and __innerInterface an extra pointer that is released in
            // the finally block.
            var __retval = _IFontIconFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Fills _inner, which the default interface and the dictionary wrappers read when
                // first used.
                global::WinRT.ComWrappersHelper.Init(__baseInterface, this, __retval, __innerInterface, out _inner);
                // Built on first access, after Init has set _inner.
                _defaultLazy = new global::System.Lazy<IFontIcon>(() =>
                {
                    return (IFontIcon)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFontIcon), _inner);
                });
                // Two entries, one each for IFontIcon2 and IFontIcon3. Each wrapper uses _inner,
                // or NativeObject when _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFontIcon2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFontIcon2>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IFontIcon2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFontIcon2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
                }), [typeof(global::Windows.UI.Xaml.Controls.IFontIcon3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFontIcon3>(() =>
                {
                    return (global::Windows.UI.Xaml.Controls.IFontIcon3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFontIcon3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
                }) };
            }
            finally
            {
                // Always releases the factory's inner reference, even if Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal FontIcon(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the default interface's IID so that _inner holds IFontIcon.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IFontIcon))));
            _defaultLazy = new global::System.Lazy<IFontIcon>(() =>
            {
                return (IFontIcon)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFontIcon), _inner);
            });
            // Registers the same IFontIcon2 and IFontIcon3 entries as the public constructor.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFontIcon2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFontIcon2>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFontIcon2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFontIcon2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.IFontIcon3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFontIcon3>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFontIcon3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFontIcon3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }) };
        }
        /// <summary>
        /// Used by subclasses: no factory call happens here and _inner is left unassigned.
        /// </summary>
        protected FontIcon(global::WinRT.DerivedComposed derived) : base(derived)
        {
            _defaultLazy = new global::System.Lazy<IFontIcon>(() =>
            {
                // Since _inner is null on this path, the default interface is an IInspectable over
                // NativeObject.
                return (IFontIcon)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject);
            });
            // Here the ?? in each lambda falls through to NativeObject, because _inner was never
            // set.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>{[typeof(global::Windows.UI.Xaml.Controls.IFontIcon2)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFontIcon2>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFontIcon2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFontIcon2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }), [typeof(global::Windows.UI.Xaml.Controls.IFontIcon3)] = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IFontIcon3>(() =>
            {
                return (global::Windows.UI.Xaml.Controls.IFontIcon3)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IFontIcon3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject);
            }) };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Reset first so that every NotHandled path returns a null pointer.
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable go to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs asks the native object for iid, and a non-negative HRESULT means it answered.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference from GetRef, and objRef itself is disposed
                    // when the using block ends.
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
