#pragma warning disable 108 // new keyword hiding
#pragma warning disable 169 // field is never used
#pragma warning disable 649 // field is never assigned to
#pragma warning disable 1998 // async without await
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed unsafe partial class GradientStopCollection : global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Equality and hashing use this native pointer, so two wrappers over the same native list
        /// compare equal.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// The list view of the native collection; every list member below forwards through it.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.GradientStop> _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new, empty native collection and chains to the object-reference constructor,
        /// so _inner is set when the body runs.
        /// </summary>
        public GradientStopCollection() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.GradientStopCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must follow the chained constructor, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration, with _inner already set by the chained constructor.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Returns a <see cref="GradientStopCollection"/> from a <see cref="IInspectable"/> pointer.
        /// </summary>
        /// <param name="thisPtr">A pointer to a native WinRT object.</param>
        /// <returns>The projected object.</returns>
        /// <remarks>
        /// <para>
        /// This is used by generated projections to marshal native WinRT objects, and should rarely be used by end-user code.
        /// </para>
        /// <para>
        /// Use the <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> method if <typeparamref name="T"/> is
        /// a projected type.
        /// </para>
        /// <para>
        /// If <typeparamref name="T"/> is a custom-authored class deriving from a projected WinRT type/interface, then
        /// <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> by default will return <c>null</c> because
        /// <see cref="FromAbi"/> does not understand the custom-authored type. This can be fixed in one of multiple ways:
        /// <list type="bullet">
        /// <item>Alter the bindings to specify <c>factoryClass ="based on=&quot;global::Windows.UI.Xaml.Media.GradientStopCollection&quot;"</c> on the <c>runtimeclass</c> element.</item>
        /// <item>Call <see cref="global::WinRT.MarshalInspectable{T}.CreateMarshaler(object)"/>, save it in a field and use it when calling <see cref="global::WinRT.MarshalInspectable{T}.FromAbi(nint)"/> (faster for repeated calls).</item>
        /// <item>Manually construct an instance via the constructor that takes <see cref="global::WinRT.IInspectable">inspectable</see> or <see cref="global::WinRT.IObjectReference">objectReference</see> instance.  Please note this approach is generally avoided in generated bindings.</item>
        /// </list>
        /// </para>
        /// </remarks>
        public static global::Windows.UI.Xaml.Media.GradientStopCollection FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null without reaching the marshaler.
            if (thisPtr == default) return default;
            return global::WinRT.MarshalInspectable<Windows.UI.Xaml.Media.GradientStopCollection>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Determines whether the specified object instances are considered equal.
        /// </summary>
        /// <param name="x">One of the values to compare.</param>
        /// <param name="y">One of the values to compare.</param>
        /// <returns><c>true</c> if <paramref name="x"/> and <paramref name="y"/> are considered equal; otherwise, <c>false</c>.</returns>
        public static bool operator ==(GradientStopCollection x, GradientStopCollection y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        /// <summary>
        /// Determines whether the specified object instances are not considered equal.
        /// </summary>
        /// <param name="x">One of the values to compare.</param>
        /// <param name="y">One of the values to compare.</param>
        /// <returns><c>true</c> if <paramref name="x"/> and <paramref name="y"/> are not considered equal; otherwise, <c>false</c>.</returns>
        public static bool operator !=(GradientStopCollection x, GradientStopCollection y) => !(x == y);
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if <paramref name="other"/> is equal to the current object; otherwise, <c>false</c>.</returns>
        public bool Equals(GradientStopCollection other) => this == other;
        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if <paramref name="obj"/> is equal to the current object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is GradientStopCollection that && this == that;
        /// <summary>
        /// Serves as a hash function for a class deriving from <see cref="GradientStopCollection" />.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The class is sealed, so it can always be unwrapped to its native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Resolves the list interface to the same lazily built wrapper used by the forwarders.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.GradientStop> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.GradientStop>> _) => _default;

        // Begin interface System.Collections.Generic.IList forwarders
        public int Count
        {
            // Read from the native list on each access, so it reflects changes made through any
            // wrapper of the same object.
            get => _default.Count;
        }
        public bool IsReadOnly
        {
            get => _default.IsReadOnly;
        }
        /// <summary>
        /// The indexer is exposed under the name ListItem rather than the default Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.Media.GradientStop this[int index]
        {
            // Index range is not checked here; an out-of-range index is left to the list
            // implementation to reject.
            get => _default[index];
            set => _default[index] = value;
        }
        /// <summary>
        /// Add, Insert, Remove and the other members change the native collection directly; no
        /// managed copy is kept.
        /// </summary>
        public int IndexOf(global::Windows.UI.Xaml.Media.GradientStop item) => _default.IndexOf(item);
        public void Insert(int index, global::Windows.UI.Xaml.Media.GradientStop item) => _default.Insert(index, item);
        public void RemoveAt(int index) => _default.RemoveAt(index);
        public void Add(global::Windows.UI.Xaml.Media.GradientStop item) => _default.Add(item);
        public void Clear() => _default.Clear();
        public bool Contains(global::Windows.UI.Xaml.Media.GradientStop item) => _default.Contains(item);
        /// <summary>
        /// Copies the current contents starting at arrayIndex; sizing the array is the caller's
        /// concern, not checked here.
        /// </summary>
        public void CopyTo(global::Windows.UI.Xaml.Media.GradientStop[] array, int arrayIndex) => _default.CopyTo(array, arrayIndex);
        public bool Remove(global::Windows.UI.Xaml.Media.GradientStop item) => _default.Remove(item);
        // End interface System.Collections.Generic.IList forwarders

        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.GradientStop> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.GradientStop>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.GradientStop>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.GradientStop>)]).Value;


        // Begin interface System.Collections.Generic.IEnumerable forwarders
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.Media.GradientStop> GetEnumerator() => AsInternal(default(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.GradientStop>>)).GetEnumerator();
        // End interface System.Collections.Generic.IEnumerable forwarders
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// There is no base class to defer to, so only the IInspectable check in GetInterface hands
        /// queries back to the runtime.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // False for every IID.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so every NotHandled path leaves the out pointer at zero.
            ppv = default;

            // Delegate the `IUnknown` and `IInspectable` interface implementations to CsWinRT
            if (IsOverridableInterface(iid) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                // NotHandled hands IInspectable back to the runtime's default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Otherwise, only allow queries for COM interfaces (nothing else makes sense in a composition scenario)
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // GetRef takes a reference for the caller before objRef is disposed, so ppv stays
                // valid afterwards.
                using (objRef)
                {
                    ppv = objRef.GetRef();

                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            // The native list refused the interface, so the runtime makes the final answer.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        /// <summary>
        /// Routes the IList indexer to the public ListItem indexer so both paths behave the same.
        /// </summary>
        global::Windows.UI.Xaml.Media.GradientStop global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.GradientStop>.this[int index] { get => this[index]; set => this[index] = value; }
        /// <summary>
        /// Builds the list wrapper over _inner; it must not run before _inner is set.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.GradientStop> CreateListInterface() => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.GradientStop>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.GradientStop>), _inner);
        /// <summary>
        /// Falls back to NativeObject when _inner is null, so enumeration still has an object
        /// reference to wrap.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.GradientStop> CreateEnumerableInterface() => (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.GradientStop>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.GradientStop>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
#pragma warning restore 108
#pragma warning restore 169
#pragma warning restore 649
#pragma warning restore 1998
