namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ColorKeyFrameCollection : global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>, global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer for equality and hashing. It reads _inner unless that is unset.
        /// </summary>
        private global::System.IntPtr ThisPtr => this._inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : this._inner.ThisPtr;

        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame> _default => this._defaultLazy.Value;

        /// <summary>
        /// ThisPtr needs _inner, so registering this wrapper for the native pointer must follow the
        /// chained constructor call.
        /// </summary>
        public ColorKeyFrameCollection() : this(global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrameCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Zero maps to null; other pointers go to MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.Media.Animation.ColorKeyFrameCollection FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
                return null;
            else
                return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrameCollection>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Two wrappers are equal when they share a native pointer. Null counts as zero.
        /// </summary>
        public static bool operator ==(ColorKeyFrameCollection x, ColorKeyFrameCollection y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ColorKeyFrameCollection x, ColorKeyFrameCollection y) => !(x == y);
        public bool Equals(ColorKeyFrameCollection other) => this == other;
        public override bool Equals(object obj) => obj is ColorKeyFrameCollection that && this == that;
        /// <summary>
        /// Hashes the pointer that equality compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Unconditionally true; the class is sealed.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>> _) => _default;

        /// <summary>Gets the number of elements currently in the collection.</summary>
        /// <returns>The number of elements currently in the collection.</returns>
        public int Count
        {
            // Read from the native list on each call and never cached, so it reflects changes made
            // through any wrapper.
            get => _default.Count;
        }
        /// <summary>Gets whether the collection may be changed.</summary>
        /// <returns>True if the collection may not be changed; otherwise, false.</returns>
        public bool IsReadOnly
        {
            get => _default.IsReadOnly;
        }
        /// <summary>Gets or sets the item at the specified index.</summary>
        /// <param name="index">The index to retrieve the object from.</param>
        /// <returns>The element at the specified index.</returns>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame this[int index]
        {
            // Index bounds and null handling are decided by the native list; the wrapper adds no
            // checks.
            get => _default[index];
            set => _default[index] = value;
        }
        /// <summary>Gets the index of the specified item.</summary>
        /// <param name="item">The item whose index to retrieve.</param>
        /// <returns>The index of the specified element, or -1 if the element is not found.</returns>
        public int IndexOf(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame item)
        {
            return _default.IndexOf(item);
        }
        /// <summary>Inserts the specified item at the specified index.</summary>
        /// <param name="index">The index to store the item into.</param>
        /// <param name="item">The item to insert.</param>
        public void Insert(int index, global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame item)
        {
            _default.Insert(index, item);
        }
        /// <summary>Removes the specified element at the specified index.</summary>
        /// <param name="index">The index of the element to remove.</param>
        public void RemoveAt(int index)
        {
            _default.RemoveAt(index);
        }
        /// <summary>Adds an item to the collection.</summary>
        /// <param name="item">The item to add.</param>
        public void Add(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame item)
        {
            _default.Add(item);
        }
        /// <summary>Clears the collection.</summary>
        public void Clear()
        {
            _default.Clear();
        }
        /// <summary>Returns whether the collection contains the specified value.</summary>
        /// <param name="item">The element to look for.</param>
        /// <returns>True if the collection contains the specified value; False otherwise.</returns>
        public bool Contains(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame item)
        {
            return _default.Contains(item);
        }
        /// <summary>Copies the collection of elements to the specified array, starting at the given index.</summary>
        /// <param name="array">The destination array.</param>
        /// <param name="arrayIndex">The zero-based index in the source array at which copying begins.</param>
        public void CopyTo(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame[] array, int arrayIndex)
        {
            _default.CopyTo(array, arrayIndex);
        }
        /// <summary>Removes the specified item from the collection.</summary>
        /// <param name="item">The item to remove.</param>
        /// <returns>True if the item was successfully removed from the collection; otherwise, false.</returns>
        public bool Remove(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame item)
        {
            // Like the other list members, forwards to the native list, which decides how items
            // are matched.
            return _default.Remove(item);
        }
        /// <summary>
        /// Enumeration goes through a separate IEnumerable view stored in _lazyInterfaces, not
        /// through _default.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>)]).Value;
        /// <summary>Returns an enumerator that iterates through the collection.</summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame> GetEnumerator()
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>>()).GetEnumerator();
        }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator is the generic one.
            return GetEnumerator();
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Always false; no IID other than IInspectable is left to default handling.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Only IInspectable reaches NotHandled here. Other IIDs are queried on the native
            // object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference from GetRef. Disposing objRef drops only the
                    // temporary one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>.this[int index]
        {
            // The explicit IList indexer forwards to the public ListItem indexer.
            get => this[index];
            set => this[index] = value;
        }

        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame> MakeDefaultLazy() => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>), _inner);
        /// <summary>
        /// Falls back to the IWinRTObject view while _inner is unset.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame> MakeEnumerableLazy() => (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
