/*
 * Presents a native collection of TimelineMarker objects as a managed list. Its public members
 * mirror IList<TimelineMarker> and each one forwards to _default, a typed list view over the
 * native object. Enumeration uses a separate IEnumerable<TimelineMarker> view that is looked up in
 * _lazyInterfaces by type. The public constructor activates a new native collection and registers
 * this wrapper against it. GetInterface forwards every interface request except IInspectable to
 * the native object.
 */
#pragma warning disable CS0108, CS0114, CS0616, CS0649, CS1573, CS1591, CS9113, CA1416
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TimelineMarkerCollection : global::System.Collections.IEnumerable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region IUnknown
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        #endregion
        #pragma warning disable CA1416
        /// <summary>
        /// List view over the native object; Count, the indexer and all editing members forward to
        /// it.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.TimelineMarker> _default => _defaultLazy.Value;
        /// <summary>
        /// Activation runs through this(...) first so that ThisPtr is valid when it is registered;
        /// Init then runs on the resulting _inner.
        /// </summary>
        public TimelineMarkerCollection()
            : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.TimelineMarkerCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null rather than to an empty collection.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.TimelineMarkerCollection FromAbi(nint thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : (global::Windows.UI.Xaml.Media.TimelineMarkerCollection)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.TimelineMarkerCollection>.FromAbi(thisPtr);
        /// <summary>
        /// Equality is native identity, so two wrappers over the same native collection are equal
        /// even if they are different managed objects.
        /// </summary>
        public static bool operator ==(TimelineMarkerCollection x, TimelineMarkerCollection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TimelineMarkerCollection x, TimelineMarkerCollection y) => !(x == y);
        public bool Equals(TimelineMarkerCollection other) => this == other;
        public override bool Equals(object obj) => obj is TimelineMarkerCollection that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true because the class is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.TimelineMarker> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.TimelineMarker>> _) => _default;
        /// <summary>
        /// Count, IsReadOnly and the indexer are read from the native list on each access, so they
        /// reflect changes made through any other wrapper of the same object.
        /// </summary>
        public int Count => _default.Count;
        public bool IsReadOnly => _default.IsReadOnly;
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.Media.TimelineMarker this[int index] { get => _default[index]; set => _default[index] = value; }
        /// <summary>
        /// The search and edit methods below pass their arguments straight to the list view, so the
        /// list view decides what happens on a bad index or a missing item.
        /// </summary>
        public int IndexOf(global::Windows.UI.Xaml.Media.TimelineMarker item) => _default.IndexOf(item);
        public void Insert(int index, global::Windows.UI.Xaml.Media.TimelineMarker item) => _default.Insert(index, item);
        public void RemoveAt(int index) => _default.RemoveAt(index);
        public void Add(global::Windows.UI.Xaml.Media.TimelineMarker item) => _default.Add(item);
        public void Clear() => _default.Clear();
        public bool Contains(global::Windows.UI.Xaml.Media.TimelineMarker item) => _default.Contains(item);
        public void CopyTo(global::Windows.UI.Xaml.Media.TimelineMarker[] array, int arrayIndex) => _default.CopyTo(array, arrayIndex);
        public bool Remove(global::Windows.UI.Xaml.Media.TimelineMarker item) => _default.Remove(item);
        /// <summary>
        /// Needs an entry in _lazyInterfaces keyed by typeof(IEnumerable&lt;TimelineMarker&gt;)
        /// that holds a Lazy of that type; the Dictionary indexer throws KeyNotFoundException when
        /// the key is absent.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.TimelineMarker> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.TimelineMarker>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.TimelineMarker>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.TimelineMarker>)]).Value;
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.Media.TimelineMarker> GetEnumerator() => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.TimelineMarker>>)).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator is the same enumerator that the generic GetEnumerator
        /// returns.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => this.GetEnumerator();
        /// <summary>
        /// Always false, so GetInterface declines only the IInspectable IID.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is tried on the native object; on success ppv receives its own
            // reference before objRef is disposed.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using(objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Explicit IList indexer that delegates to the public ListItem indexer, so both paths
        /// behave the same.
        /// </summary>
        global::Windows.UI.Xaml.Media.TimelineMarker global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.TimelineMarker>.this[int index]
        {
            get => this[index];
            set => this[index] = value;
        }
    }
}
