/*
 * Lets managed code create or adopt a native PersonPicture control and routes COM interface
 * queries on it to the native object. The public constructor obtains a new object from the native
 * factory and passes this as the outer object only when a subclass is being built. The protected
 * objRef constructor wraps a reference that already exists. Either way, _inner holds the native
 * reference and _defaultLazy builds the default-interface wrapper on first use.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class PersonPicture : Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public PersonPicture() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass such as MyPicture : PersonPicture makes this true, so the native control
            // is aggregated with the managed subclass. For PersonPicture itself it is false and
            // null is passed.
            bool isAggregation = this.GetType() != typeof(PersonPicture);
            object baseInspectable = isAggregation ? this : null;
            global::System.IntPtr composed, inner;
            composed = PersonPicture._IPersonPictureFactory.Instance.CreateInstance(baseInspectable, out inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new(() => (IPersonPicture)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPersonPicture), _inner));
                _lazyInterfaces = new();
            }
            finally
            {
                // Gives back the reference that CreateInstance placed in inner. It sits in finally
                // so the reference is released even when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        protected internal PersonPicture(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IPersonPicture))));
            _defaultLazy = new(() => (IPersonPicture)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPersonPicture), _inner));
            _lazyInterfaces = new();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Declining here, with ppv zero, leaves overridable interfaces and IInspectable to the
            // runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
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
