/*
 * Presents a Windows Runtime collection of point key frames as a managed IList, so code can add,
 * insert, remove, index and enumerate the frames held by the native object. The public constructor
 * activates a new native collection and registers this wrapper for its pointer, while FromAbi
 * wraps an existing native pointer instead. List members forward to a lazily created list view,
 * and enumeration uses a separate lazily created view kept in _lazyInterfaces. Equality and
 * hashing compare native pointers.
 */
#pragma warning disable 0108
#nullable enable
namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PointKeyFrameCollection :
        global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.PointKeyFrame>,
        global::System.Collections.IEnumerable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native pointer that identifies the collection; the equality operators and GetHashCode
        /// both use it.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.Collections.Generic.IList<Windows.UI.Xaml.Media.Animation.PointKeyFrame> _default => _defaultLazy.Value;
        /// <summary>
        /// The chained call activates a new native instance before the body runs. The body then
        /// registers this wrapper against the resulting pointer and initializes it.
        /// </summary>
        public PointKeyFrameCollection() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.PointKeyFrameCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null; any other pointer goes through the marshaler.
        /// </summary>
        public static unsafe global::Windows.UI.Xaml.Media.Animation.PointKeyFrameCollection FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (PointKeyFrameCollection)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.PointKeyFrameCollection>.FromAbi(thisPtr);
        /// <summary>
        /// A null operand counts as pointer zero, so two nulls are equal and null never equals a
        /// live collection.
        /// </summary>
        public static bool operator ==(PointKeyFrameCollection x, PointKeyFrameCollection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(PointKeyFrameCollection x, PointKeyFrameCollection y) => !(x == y);
        public bool Equals(PointKeyFrameCollection other) => this == other;
        public override bool Equals(object obj) => obj is PointKeyFrameCollection that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true, because the class is sealed and so no managed subclass wrapper can exist.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Generic.IList<Windows.UI.Xaml.Media.Animation.PointKeyFrame> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<Windows.UI.Xaml.Media.Animation.PointKeyFrame>> _) => _default;

        /// <summary>
        /// Count and IsReadOnly are read from the native list on each access rather than cached.
        /// </summary>
        public int Count
        {
            get
            {
                return _default.Count;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return _default.IsReadOnly;
            }
        }
        /// <summary>
        /// The attribute gives the indexer the metadata name ListItem. Both accessors pass the
        /// index unchanged to the native list view.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.Media.Animation.PointKeyFrame this[int index]
        {
            get
            {
                return _default[index];
            }
            set
            {
                _default[index] = value;
            }
        }
        public int IndexOf(global::Windows.UI.Xaml.Media.Animation.PointKeyFrame item)
        {
            return _default.IndexOf(item);
        }
        public void Insert(int index, global::Windows.UI.Xaml.Media.Animation.PointKeyFrame item)
        {
            _default.Insert(index, item);
        }
        public void RemoveAt(int index)
        {
            _default.RemoveAt(index);
        }
        public void Add(global::Windows.UI.Xaml.Media.Animation.PointKeyFrame item)
        {
            _default.Add(item);
        }
        public void Clear()
        {
            _default.Clear();
        }
        public bool Contains(global::Windows.UI.Xaml.Media.Animation.PointKeyFrame item)
        {
            return _default.Contains(item);
        }
        /// <summary>
        /// Forwards to the list view, which copies the frames into array starting at arrayIndex.
        /// </summary>
        public void CopyTo(global::Windows.UI.Xaml.Media.Animation.PointKeyFrame[] array, int arrayIndex)
        {
            _default.CopyTo(array, arrayIndex);
        }
        public bool Remove(global::Windows.UI.Xaml.Media.Animation.PointKeyFrame item)
        {
            return _default.Remove(item);
        }
        /// <summary>
        /// Looks up the enumerable view stored in _lazyInterfaces under the
        /// IEnumerable&lt;PointKeyFrame&gt; type key, casts it to its Lazy, and reads Value, which
        /// creates the view on first enumeration.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Windows.UI.Xaml.Media.Animation.PointKeyFrame> AsInternal(InterfaceTag<System.Collections.Generic.IEnumerable<Windows.UI.Xaml.Media.Animation.PointKeyFrame>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<Windows.UI.Xaml.Media.Animation.PointKeyFrame>>) _lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<Windows.UI.Xaml.Media.Animation.PointKeyFrame>)]).Value;
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.Media.Animation.PointKeyFrame> GetEnumerator() => AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<Windows.UI.Xaml.Media.Animation.PointKeyFrame>>()).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator reuses the generic one, so both walk the same native view.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Always false, so GetInterface never leaves an identifier to default handling on this
        /// ground.
        /// </summary>
        private bool IsOverridableInterface( in System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// IInspectable is returned NotHandled. Any other identifier is queried on the native
        /// object; on a non-negative HRESULT, the caller receives an added reference and the
        /// temporary reference is disposed.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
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
        /// <summary>
        /// Explicit IList indexer that forwards to the public ListItem indexer, so both paths reach
        /// the same native list.
        /// </summary>
        global::Windows.UI.Xaml.Media.Animation.PointKeyFrame global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.PointKeyFrame>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = value;
            }
        }
    }
}
