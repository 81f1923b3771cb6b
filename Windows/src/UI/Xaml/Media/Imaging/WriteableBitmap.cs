/*
 * Wraps a native writeable bitmap created from pixel dimensions. The public constructor gets a raw
 * pointer from a shared factory and wraps it in an object reference, releasing the raw pointer
 * afterwards. The internal constructor narrows that reference to the default interface, and
 * Invalidate and PixelBuffer forward to that interface. Identity follows the native pointer, and
 * native interface queries are forwarded to the wrapped object except for overridable and
 * IInspectable IIDs.
 */
namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class WriteableBitmap : global::Windows.UI.Xaml.Media.Imaging.BitmapSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The native pointer behind equality, hashing and the wrapper registration.
        /// </summary>
        private nint ThisPtr => ((_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        private global::Windows.UI.Xaml.Media.Imaging.IWriteableBitmap _default => _defaultLazy.Value;
        /// <summary>
        /// The factory call is wrapped in an immediately invoked Func so it can run inside the
        /// constructor initializer, whose result goes to this(objRef).
        /// </summary>
        public WriteableBitmap(int pixelWidth, int pixelHeight) :
                this(((global::System.Func<global::WinRT.IObjectReference>)(() =>
            {
            {
                    // Zero until the factory returns, so the finally block always has a defined
                    // value.
                    global::System.IntPtr __retval = default;
                    try
                    {
                        __retval = WriteableBitmap._IWriteableBitmapFactory.Instance.CreateInstanceWithDimensions(pixelWidth, pixelHeight);
                        // The reference is built while evaluating the return, before the finally
                        // releases __retval.
                        return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
                    }
                    finally
                    {
                        global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
                    }
                }
            }))())
        {
            // Needs _inner, which the chained constructor has already set.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
                        global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static new global::Windows.UI.Xaml.Media.Imaging.WriteableBitmap FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Imaging.WriteableBitmap>.FromAbi(thisPtr);
        internal WriteableBitmap(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
            {
            // Narrows the reference to the default interface; all later calls and identity checks
            // use this result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.Imaging.IWriteableBitmap))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.IWriteableBitmap>(() => (global::Windows.UI.Xaml.Media.Imaging.IWriteableBitmap)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.IWriteableBitmap), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
        /// <summary>
        /// A null operand counts as a zero pointer, so null equals null and wrappers over one
        /// native object are equal.
        /// </summary>
        public static bool operator ==(WriteableBitmap x, WriteableBitmap y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(WriteableBitmap x, WriteableBitmap y) => !(x == y);
        public bool Equals(WriteableBitmap other) => this == other;
        public override bool Equals(object obj) => obj is WriteableBitmap that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.Media.Imaging.IWriteableBitmap AsInternal(InterfaceTag<global::Windows.UI.Xaml.Media.Imaging.IWriteableBitmap> _) => _default;
        /// <summary>
        /// Forwards straight to the native object, with no state kept in this wrapper.
        /// </summary>
        public void Invalidate() => _default.Invalidate();
        /// <summary>
        /// Read from the native default interface on every access; this wrapper does not cache it.
        /// </summary>
        public global::Windows.Storage.Streams.IBuffer PixelBuffer => _default.PixelBuffer;
        protected override bool IsOverridableInterface(global::System.Guid iid) => base.IsOverridableInterface(iid);
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
                    ppv = default;
            // These IIDs get NotHandled so default handling answers them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any non-negative HRESULT; the temporary objRef is disposed after GetRef
            // gives the caller its own reference.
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
        internal partial class _IWriteableBitmapFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private nint ThisPtr => _obj.ThisPtr;
            internal static WriteableBitmap._IWriteableBitmapFactory Instance => _instance.Value;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = false;
            static _IWriteableBitmapFactory()
            {
                // The static constructor sets _instance before Instance can be read.
                _instance = new global::WinRT.WeakLazy<WriteableBitmap._IWriteableBitmapFactory>();
            }
        }
    }
}
