/*
 * Presents a native Windows Runtime TransformCollection as an IList<Transform>. Every list member
 * forwards to _default, a lazily built list view over the native object, so the wrapper stores no
 * items and relies on the native side for bounds and errors. Enumeration goes through a separate
 * lazy IEnumerable<Transform> stored in _lazyInterfaces. The parameterless constructor activates a
 * new native instance and registers this wrapper for its pointer. Equality and hashing compare
 * native pointers, and GetInterface forwards interface queries to the native object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]

    public sealed partial class TransformCollection : global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Transform>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Prefers _inner's pointer and falls back to the NativeObject reference when _inner is
        /// null; equality and hashing both use this value.
        /// </summary>
        private global::System.IntPtr ThisPtr {
            get
            {
                if (!(_inner is null)) return _inner.ThisPtr;
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }

        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Transform> _default => _defaultLazy.Value;
        /// <summary>
        /// The activation factory creates a fresh native collection, and the chained constructor
        /// wraps it. The body then registers this object against ThisPtr and runs Init on _inner,
        /// so _inner must already be set when the chained constructor returns.
        /// </summary>
        public TransformCollection() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.TransformCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner);
        }

        /// <summary>
        /// A zero pointer maps to null; otherwise MarshalInspectable yields the managed object for
        /// that pointer.
        /// </summary>
        public static TransformCollection FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<TransformCollection>.FromAbi(thisPtr);

        /// <summary>
        /// Null operands count as pointer zero, so null == null is true and null never equals a
        /// live collection with a nonzero pointer.
        /// </summary>
        public static bool operator ==(TransformCollection x, TransformCollection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TransformCollection x, TransformCollection y) => !(x == y);

        public bool Equals(TransformCollection other) => this == other;
        public override bool Equals(object obj) => obj is TransformCollection that && this == that;
        /// <summary>
        /// The hash comes from the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true here; the class is sealed, so no subclass can change the wrapped type.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Generic.IList<Transform> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<Transform>> _) => _default;
        public int Count => _default.Count;

        public bool IsReadOnly => _default.IsReadOnly;

        /// <summary>
        /// IndexerName sets the metadata name of this indexer to ListItem. Reads and writes go to
        /// the native list, and any index check happens there.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public Transform this[int index]
        {
            get => _default[index];
            set => _default[index] = value;
        }

        public int IndexOf(Transform item) => _default.IndexOf(item);

        public void Insert(int index, Transform item) => _default.Insert(index, item);

        public void RemoveAt(int index) => _default.RemoveAt(index);

        public void Add(Transform item) => _default.Add(item);

        public void Clear() => _default.Clear();

        public bool Contains(Transform item) => _default.Contains(item);

        public void CopyTo(Transform[] array, int arrayIndex) => _default.CopyTo(array, arrayIndex);

        public bool Remove(Transform item) => _default.Remove(item);

        /// <summary>
        /// Looks up the entry keyed by IEnumerable&lt;Transform&gt; and casts it to a Lazy of that
        /// interface. If the entry is absent, the dictionary indexer throws KeyNotFoundException.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<Transform> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<Transform>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<Transform>>) _lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<Transform>)]).Value;
        public global::System.Collections.Generic.IEnumerator<Transform> GetEnumerator() => AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<Transform>>()).GetEnumerator();

        /// <summary>
        /// The non-generic enumerator reuses the generic one, so both enumeration paths walk the
        /// same native sequence.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Always false here, so GetInterface sends only the IInspectable IID to default handling.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// ppv starts at zero. Apart from IInspectable, each IID is tried on the native object: a
        /// non-negative HRESULT hands back an added reference and disposes the temporary one, and
        /// failure returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// The explicit IList indexer routes through the public indexer, so both paths share one
        /// forwarding implementation.
        /// </summary>
        global::Windows.UI.Xaml.Media.Transform global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Transform>.this[int index] { get => this[index]; set => this[index] = value; }
    }
}
