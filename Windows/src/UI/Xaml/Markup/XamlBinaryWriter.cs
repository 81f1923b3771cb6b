namespace Windows.UI.Xaml.Markup
{
    /// <summary>
    /// An API for managing Xaml Binary resource files (xbf files).</summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public  sealed partial class XamlBinaryWriter : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable {
        /// <summary>Creates an activation factory and activation proxy object we can call static functions on.</summary>
        static XamlBinaryWriter()
        {
            // The factory is bound to the runtime class name once per process, in the type
            // initializer.
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml.Markup", "Windows.UI.Xaml.Markup.XamlBinaryWriter");
        }
        /// <summary>Gets the pointer to this instance.</summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IXamlBinaryWriter _default => _defaultLazy.Value;

        /// <summary>
        /// Queries the activation factory for any interface I. The cast fails if the factory does
        /// not implement it.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();

        /// <summary>
        /// All work is done by the native statics. No managed check is made on null arguments or on
        /// unequal input and output list lengths, so these are passed on as given.
        /// </summary>
        public static XamlBinaryWriterErrorInformation Write(global::System.Collections.Generic.IList<global::Windows.Storage.Streams.IRandomAccessStream> inputStreams, global::System.Collections.Generic.IList<global::Windows.Storage.Streams.IRandomAccessStream> outputStreams, IXamlMetadataProvider xamlMetadataProvider) => XamlBinaryWriter._IXamlBinaryWriterStatics.Instance.Write(inputStreams, outputStreams, xamlMetadataProvider);

        public static XamlBinaryWriter FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : (XamlBinaryWriter)global::WinRT.MarshalInspectable<XamlBinaryWriter>.FromAbi(thisPtr);
        /// <summary>
        /// Equality compares native pointers. Null counts as pointer zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(XamlBinaryWriter x, XamlBinaryWriter y) => (x is null ? global::System.IntPtr.Zero : ((XamlBinaryWriter)x).ThisPtr) == (y is null ? global::System.IntPtr.Zero : ((XamlBinaryWriter)y).ThisPtr); /// <exclude/>
        public static bool operator !=(XamlBinaryWriter x, XamlBinaryWriter y) => !(x == y); /// <exclude/>
        public bool Equals(XamlBinaryWriter other) => this == other; /// <exclude/>
        public override bool Equals(object obj) => obj is XamlBinaryWriter that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode(); /// <exclude/>


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>Gets the underlying native object.</summary>
        /// <returns>An object reference to the native WinRT instance.</returns>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;





    private IXamlBinaryWriter AsInternal(InterfaceTag<IXamlBinaryWriter> _) => _default;

        /// <summary>Gets a boolean indicating if the WinRT object is overridable from C#.</summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Nothing is overridable from C#, so only IInspectable is declined below.
            return false;
        }

        /// <summary>Handles custom query interface for object wrapper 'this'.</summary>
        /// <param name="iid">The IID of the requested interface.</param>
        /// <param name="ppv">Contains the address of the interface pointer corresponding to the requested interface IID upon return from the method, if successful. Otherwise, the parameter is set to <c>IntPtr.Zero</c>.</param>
        /// <returns>The <see cref="global::System.Runtime.InteropServices.CustomQueryInterfaceResult"/> for whether the interface query request was handled and succeeded, handled and returned not the requested interface, or wasn't handled, respectively.</returns>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value means success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // Disposing objRef drops only the temporary reference. The one from GetRef passes
                // to the caller.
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

        private IXamlBinaryWriter CreateDefault() => (IXamlBinaryWriter)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IXamlBinaryWriter), _inner);

        /// <exclude/>
        internal partial class _IXamlBinaryWriterStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            static _IXamlBinaryWriterStatics()
            {
                // WeakLazy creates the statics wrapper on demand and may recreate it after
                // collection.
                _instance = new global::WinRT.WeakLazy<_IXamlBinaryWriterStatics>();
            }

            /// <summary>
            /// The cast goes through object because the wrapper does not statically implement the
            /// interface. IDynamicInterfaceCastable resolves it at run time.
            /// </summary>
            internal static IXamlBinaryWriterStatics Instance => (IXamlBinaryWriterStatics)(object)_instance.Value;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

        }
    }
}
