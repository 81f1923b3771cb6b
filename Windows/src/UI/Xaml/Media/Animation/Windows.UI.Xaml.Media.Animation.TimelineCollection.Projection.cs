/*
 * Projects a native Windows Runtime collection of Timeline objects as a sealed .NET list. Every
 * list operation is forwarded to an IList<Timeline> view of the native object, so bounds,
 * read-only behaviour and errors come from that view. Enumeration instead uses an
 * IEnumerable<Timeline> view taken from _lazyInterfaces. Construction, pointer-based equality,
 * FromAbi and interface forwarding follow the same pattern as the other animation wrappers.
 */
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public sealed partial class TimelineCollection : global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that equality, hashing and registration all rely on.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner is object ? _inner.ThisPtr : (this as global::WinRT.IWinRTObject).NativeObject.ThisPtr;

        /// <summary>
        /// The default interface here is the generic list itself, so every member below is a direct
        /// pass-through.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.Timeline> _default { get => _defaultLazy.Value; }
        /// <summary>
        /// Activates a new native collection; the chained constructor sets _inner before this body
        /// registers the wrapper for ThisPtr.
        /// </summary>
        public TimelineCollection() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.TimelineCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer yields null; others are resolved by MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.TimelineCollection FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.TimelineCollection>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Two null collections compare equal because both map to IntPtr.Zero.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.Media.Animation.TimelineCollection x, global::Windows.UI.Xaml.Media.Animation.TimelineCollection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::Windows.UI.Xaml.Media.Animation.TimelineCollection x, global::Windows.UI.Xaml.Media.Animation.TimelineCollection y) => !(x == y);
        public bool Equals(global::Windows.UI.Xaml.Media.Animation.TimelineCollection other) => this == other;
        public override bool Equals(object obj) => obj is global::Windows.UI.Xaml.Media.Animation.TimelineCollection that && this == that;

        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True because the class is sealed, so no managed subclass can be composed over the native
        /// object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.Timeline> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.Timeline>> _) => _default;
        public int Count => _default.Count;
        public bool IsReadOnly => _default.IsReadOnly;
        /// <summary>
        /// IndexerName gives the compiled indexer property the name ListItem instead of the default
        /// Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.Media.Animation.Timeline this[int index]
        {
            get => _default[index];
            set => _default[index] = value;
        }
        public int IndexOf(global::Windows.UI.Xaml.Media.Animation.Timeline item) => _default.IndexOf(item);
        public void Insert(int index, global::Windows.UI.Xaml.Media.Animation.Timeline item) => _default.Insert(index, item);
        public void RemoveAt(int index) => _default.RemoveAt(index);
        public void Add(global::Windows.UI.Xaml.Media.Animation.Timeline item) => _default.Add(item);
        public void Clear() => _default.Clear();
        public bool Contains(global::Windows.UI.Xaml.Media.Animation.Timeline item) => _default.Contains(item);
        /// <summary>
        /// Copying is done by the native view; array bounds and arrayIndex are not checked in this
        /// wrapper.
        /// </summary>
        public void CopyTo(global::Windows.UI.Xaml.Media.Animation.Timeline[] array, int arrayIndex) => _default.CopyTo(array, arrayIndex);
        public bool Remove(global::Windows.UI.Xaml.Media.Animation.Timeline item) => _default.Remove(item);
        /// <summary>
        /// Looks up the IEnumerable&lt;Timeline&gt; entry in _lazyInterfaces by its type key and
        /// forces its lazy value.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.Timeline> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.Timeline>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.Timeline>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.Timeline>)]).Value;
        /// <summary>
        /// Uses the tagged overload so enumeration goes through the IEnumerable view rather than
        /// the IList default.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.Media.Animation.Timeline> GetEnumerator() => this.AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.Timeline>>()).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator is the generic one, so both walk the same native sequence.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Always false, so IInspectable is the only iid declined before forwarding to the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Non-negative HRESULT from TryAs means success; GetRef returns an added reference and the
        /// temporary objRef is disposed.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if ((this as global::WinRT.IWinRTObject).NativeObject.TryAs(iid, out var objRef) >= 0)
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Routes the explicit IList&lt;Timeline&gt; indexer to the public ListItem indexer so both
        /// share one path.
        /// </summary>
        global::Windows.UI.Xaml.Media.Animation.Timeline global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.Timeline>.this[int index]
        {
            get => this[index];
            set => this[index] = value;
        }
    }
}
