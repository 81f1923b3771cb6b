/*
 * Exposes a native collection of TriggerBase objects as a .NET IList by wrapping the object
 * reference held in _inner. Every list member forwards to _default, a lazily obtained IList view,
 * while enumeration uses a separate IEnumerable view that is looked up by type in _lazyInterfaces.
 * Identity rests on the native interface pointer: the equality operators, Equals and GetHashCode
 * all compare or hash ThisPtr rather than managed references. Interface queries made on the
 * managed object are answered by asking the wrapped native object for that interface.
 */
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TriggerCollection : global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerBase>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<global::Windows.UI.Xaml.TriggerCollection>
    {
        /// <summary>
        /// Prefers the pointer from _inner and otherwise reads it through the IWinRTObject
        /// NativeObject view.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if ((object)_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerBase> _default => _defaultLazy.Value;

        /// <summary>
        /// A zero pointer yields null instead of a wrapper, and any other pointer is turned into a
        /// managed TriggerCollection by MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.TriggerCollection FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.TriggerCollection>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Two null operands compare equal because both map to IntPtr.Zero, and two distinct
        /// managed wrappers over the same native pointer also compare equal.
        /// </summary>
        public static bool operator ==(global::Windows.UI.Xaml.TriggerCollection x, global::Windows.UI.Xaml.TriggerCollection y)
        {
            return ((object)x != null ? x.ThisPtr : global::System.IntPtr.Zero) == ((object)y != null ? y.ThisPtr : global::System.IntPtr.Zero);
        }

        public static bool operator !=(global::Windows.UI.Xaml.TriggerCollection x, global::Windows.UI.Xaml.TriggerCollection y)
        {
            return !(x == y);
        }

        public bool Equals(global::Windows.UI.Xaml.TriggerCollection other)
        {
            return this == other;
        }

        public override bool Equals(object obj)
        {
            var other = obj as global::Windows.UI.Xaml.TriggerCollection;
            // The as-cast plus null check makes null and objects of other types return false
            // before any pointers are compared.
            return (object)other != null && this == other;
        }

        /// <summary>
        /// Hashes the same pointer that the equality operators compare, so wrappers that are equal
        /// also hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The InterfaceTag argument is never read and serves only to pick this overload, which
        /// returns the IList view.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerBase> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerBase>> _)
        {
            return _default;
        }

        /// <summary>
        /// Count, IsReadOnly, the indexer and the mutating members below all forward unchanged to
        /// _default, so bounds checks and exceptions come from that view.
        /// </summary>
        public int Count => _default.Count;

        public bool IsReadOnly => _default.IsReadOnly;

        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.TriggerBase this[int index]
        {
            get => _default[index];
            set => _default[index] = value;
        }

        public int IndexOf(global::Windows.UI.Xaml.TriggerBase item) => _default.IndexOf(item);

        public void Insert(int index, global::Windows.UI.Xaml.TriggerBase item) => _default.Insert(index, item);

        public void RemoveAt(int index) => _default.RemoveAt(index);

        public void Add(global::Windows.UI.Xaml.TriggerBase item) => _default.Add(item);

        public void Clear() => _default.Clear();

        public bool Contains(global::Windows.UI.Xaml.TriggerBase item) => _default.Contains(item);

        public void CopyTo(global::Windows.UI.Xaml.TriggerBase[] array, int arrayIndex) => _default.CopyTo(array, arrayIndex);

        public bool Remove(global::Windows.UI.Xaml.TriggerBase item) => _default.Remove(item);

        /// <summary>
        /// Finds the IEnumerable view by its Type key and casts the stored object to Lazy, so
        /// reading Value creates the view on first use.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.TriggerBase> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.TriggerBase>> _)
        {
            return ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.TriggerBase>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.TriggerBase>)]).Value;
        }

        /// <summary>
        /// Enumeration goes through the IEnumerable view rather than through _default.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.TriggerBase> GetEnumerator()
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.TriggerBase>>()).GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator reuses the generic one, so both walk the same view.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Always returns false, so no interface is held back from being forwarded to the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts at zero so that every NotHandled path hands back no pointer.
            ppv = global::System.IntPtr.Zero;
            // Queries for IInspectable are declined here and left to the default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A negative HRESULT from TryAs means the native object does not provide the
            // interface, so the query is declined.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // GetRef produces the pointer returned to the caller, while objRef itself is disposed
            // when this block ends.
            using (objRef)
            {
                ppv = ((global::WinRT.IObjectReference)objRef).GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }

        /// <summary>
        /// The explicit interface indexer routes through the public indexer, so both reach
        /// _default.
        /// </summary>
        global::Windows.UI.Xaml.TriggerBase global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerBase>.this[int index]
        {
            get => this[index];
            set => this[index] = value;
        }

        /// <summary>
        /// Wraps _inner in a SingleInterfaceOptimizedObject, and the cast through object lets that
        /// wrapper be used as the IList view.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerBase> CreateDefaultInterface()
        {
            return (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerBase>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.TriggerBase>), _inner);
        }

        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.TriggerBase> CreateEnumerableInterface()
        {
            // Unlike CreateDefaultInterface, this falls back to NativeObject when _inner is null.
            return (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.TriggerBase>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.TriggerBase>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
        }
    }
}
