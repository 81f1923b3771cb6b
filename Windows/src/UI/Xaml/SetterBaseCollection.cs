/*
 * Presents a native collection of SetterBase objects as an IList<SetterBase>. Every list and
 * enumeration member forwards to a lazily created view looked up in _lazyInterfaces by interface
 * type: one entry for IList<SetterBase> and one for IEnumerable<SetterBase>. IsSealed goes through
 * the ISetterBaseCollection view in _defaultLazy instead. The parameterless constructor activates
 * a new native collection and registers this wrapper against its pointer, equality and hashing use
 * that pointer, and GetInterface forwards QueryInterface requests to the wrapped reference.
 */
namespace Windows.UI.Xaml
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public sealed partial class SetterBaseCollection : global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private Windows.UI.Xaml.ISetterBaseCollection _default => _defaultLazy.Value;

        /// <summary>
        /// Activates a new native collection and chains to the constructor that takes an
        /// IObjectReference. Registration with ComWrappersSupport comes afterwards, because ThisPtr
        /// must resolve to the new native pointer before the wrapper is registered under it.
        /// </summary>
        public SetterBaseCollection()
            : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.SetterBaseCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static Windows.UI.Xaml.SetterBaseCollection FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.SetterBaseCollection>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Null counts as pointer zero, so two nulls are equal and two wrappers over one native
        /// collection are equal.
        /// </summary>
        public static bool operator ==(Windows.UI.Xaml.SetterBaseCollection x, Windows.UI.Xaml.SetterBaseCollection y) =>
            (x is null ? global::System.IntPtr.Zero : x.ThisPtr) ==
            (y is null ? global::System.IntPtr.Zero : y.ThisPtr);

        public static bool operator !=(Windows.UI.Xaml.SetterBaseCollection x, Windows.UI.Xaml.SetterBaseCollection y) => !(x == y);

        public bool Equals(Windows.UI.Xaml.SetterBaseCollection other) => this == other;

        public override bool Equals(object obj) => obj is Windows.UI.Xaml.SetterBaseCollection that && this == that;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Constant true; the sealed class needs no runtime-type check.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private Windows.UI.Xaml.ISetterBaseCollection AsInternal(InterfaceTag<Windows.UI.Xaml.ISetterBaseCollection> _) => _default;
        /// <summary>
        /// Casts the dictionary entry to Lazy&lt;IList&lt;SetterBase&gt;&gt; and forces it, so the
        /// list view is built once and shared by every list member below.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>> _) => ((global::System.Lazy<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>)]).Value;

        /// <summary>
        /// Count and IsReadOnly are read from the list view on each access; nothing is cached in
        /// this wrapper.
        /// </summary>
        public int Count
        {
            get => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).Count;
        }
        public bool IsReadOnly
        {
            get => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).IsReadOnly;
        }
        /// <summary>
        /// IndexerName makes the indexer's metadata name ListItem instead of the default Item.
        /// Bounds checks, and what an out-of-range index does, are left to the list view.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.SetterBase this[int index]
        {
            get => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>))[index];
            set => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>))[index] = value;
        }
        /// <summary>
        /// IndexOf, Insert, RemoveAt, Add, Clear, Contains, CopyTo and Remove each forward their
        /// arguments unchanged to the list view. Null items, duplicates and invalid indexes
        /// therefore get whatever handling that view gives them.
        /// </summary>
        public int IndexOf(global::Windows.UI.Xaml.SetterBase item) => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).IndexOf(item);
        public void Insert(int index, global::Windows.UI.Xaml.SetterBase item) => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).Insert(index, item);
        public void RemoveAt(int index) => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).RemoveAt(index);
        public void Add(global::Windows.UI.Xaml.SetterBase item) => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).Add(item);
        public void Clear() => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).Clear();
        public bool Contains(global::Windows.UI.Xaml.SetterBase item) => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).Contains(item);
        public void CopyTo(global::Windows.UI.Xaml.SetterBase[] array, int arrayIndex) => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).CopyTo(array, arrayIndex);
        public bool Remove(global::Windows.UI.Xaml.SetterBase item) => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>>)).Remove(item);
        /// <summary>
        /// Enumeration uses a separate IEnumerable&lt;SetterBase&gt; entry in _lazyInterfaces
        /// rather than the IList view, cast back from object to its Lazy type.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.SetterBase> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.SetterBase>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.SetterBase>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.SetterBase>)]).Value;
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.SetterBase> GetEnumerator() => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.SetterBase>>)).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator reuses the generic one, so both walk the same view.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Read through _default rather than through the list views.
        /// </summary>
        public bool IsSealed
        {
            get => _default.IsSealed;
        }

        /// <summary>
        /// Private and constant false: with the class sealed, no interface id is reserved, so only
        /// IInspectable is left unhandled.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native collection supports iid. The caller keeps
            // the reference from GetRef, and using disposes the temporary objRef.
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
        /// <summary>
        /// The explicit IList indexer routes through the public ListItem indexer, so both reach the
        /// same list view.
        /// </summary>
        global::Windows.UI.Xaml.SetterBase global::System.Collections.Generic.IList<global::Windows.UI.Xaml.SetterBase>.this[int index] { get => this[index]; set => this[index] = value; }
    }
}
