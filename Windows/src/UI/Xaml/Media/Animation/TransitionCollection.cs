/*
 * Presents a native Windows Runtime collection of Transition objects as a .NET IList<Transition>.
 * The public constructor activates a new native instance and registers this wrapper for its
 * pointer; FromAbi wraps an existing one. Every list member forwards to the IList<Transition> view
 * read from _defaultLazy. Enumeration goes through a separate IEnumerable<Transition> view kept in
 * _lazyInterfaces. Equality and hashing use the native pointer, and COM interface queries are
 * forwarded to the native object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Windows.UI.Xaml.Media.Animation
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class TransitionCollection : IList<Transition>, IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Gets the pointer to this instance.</summary>
        private global::System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// All list members below forward through this property.
        /// </summary>
        private IList<Transition> _default => _defaultLazy.Value;

        /// <summary>
        /// The chained constructor runs first with the newly activated native object; only after it
        /// returns does the body read ThisPtr.
        /// </summary>
        public TransitionCollection() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<TransitionCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this managed wrapper for its native pointer, so that pointer maps back to
            // this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static TransitionCollection FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? null : (TransitionCollection)global::WinRT.MarshalInspectable<TransitionCollection>.FromAbi(thisPtr);
        public static bool operator ==(TransitionCollection x, TransitionCollection y) => (x is null ? global::System.IntPtr.Zero : ((TransitionCollection)x).ThisPtr) == (y is null ? global::System.IntPtr.Zero : ((TransitionCollection)y).ThisPtr); /// <exclude/>
        public static bool operator !=(TransitionCollection x, TransitionCollection y) => !(x == y); /// <exclude/>
        public bool Equals(TransitionCollection other) => this == other; /// <exclude/>
        public override bool Equals(object obj) => obj is TransitionCollection that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode(); /// <exclude/>


        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>Gets the underlying native object.</summary>
        /// <returns>An object reference to the native WinRT instance.</returns>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;


#pragma warning disable 0109 // new is redundant, required for certain scenarios.
        /// <summary>
        /// Count and IsReadOnly are read through _default on each access; nothing is cached in this
        /// class.
        /// </summary>
        public new int Count => _default.Count;
        public new bool IsReadOnly => _default.IsReadOnly;
#pragma warning restore 0109

        /// <summary>
        /// Names the indexer ListItem in metadata instead of the default Item; C# callers still use
        /// this[index].
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public new Transition this[int index]
        {
            // Any range check on index is whatever _default applies; this indexer adds none.
            get => _default[index];

            set => _default[index] = value;
        }
        public new int IndexOf(Transition item)
        {
            return _default.IndexOf(item);
        }
        /// <summary>
        /// Insert, RemoveAt, Add and Clear pass straight to _default with no checks of their own.
        /// </summary>
        public new void Insert(int index, Transition item)
        {
            _default.Insert(index, item);
        }
        public new void RemoveAt(int index)
        {
            _default.RemoveAt(index);
        }
        public new void Add(Transition item)
        {
            _default.Add(item);
        }
        public new void Clear()
        {
            _default.Clear();
        }
        public new bool Contains(Transition item)
        {
            return _default.Contains(item);
        }
        /// <summary>
        /// Copies through _default; array bounds and a null array are handled there, not here.
        /// </summary>
        public new void CopyTo(Transition[] array, int arrayIndex)
        {
            _default.CopyTo(array, arrayIndex);
        }
        /// <summary>
        /// Returns whatever _default reports, which under the ICollection contract is false when
        /// the item was not present.
        /// </summary>
        public new bool Remove(Transition item)
        {
            return _default.Remove(item);
        }


        /// <summary>
        /// The explicit interface indexer calls the public one, so both routes share one
        /// implementation.
        /// </summary>
        Transition IList<Transition>.this[int index]
        {
            get => this[index];

            set => this[index] = value;
        }
        /// <summary>
        /// Wraps _inner for IList&lt;Transition&gt;; unlike CreateEnumerable, it has no fallback
        /// when _inner is null.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.Transition> CreateList() => (global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.Transition>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Animation.Transition>), _inner);


        /// <returns>An <see cref="IEnumerator{Transition}"/> where <c>Transition</c> is the WinRT type of the items in this list.</returns>
        new public IEnumerator<global::Windows.UI.Xaml.Media.Animation.Transition> GetEnumerator() => AsInternal(new InterfaceTag<IEnumerable<Transition>>()).GetEnumerator();
        /// <summary>
        /// The non-generic enumerator reuses the generic one, which comes from the
        /// IEnumerable&lt;Transition&gt; view in _lazyInterfaces rather than from _default.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Falls back to the NativeObject reference when _inner is null.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.Transition> CreateEnumerable() => (global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.Transition>)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Animation.Transition>), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);


        /// <exclude/>
        private IList<Transition> AsInternal(InterfaceTag<IList<Transition>> _) => _default;
        /// <exclude/>
        private IEnumerable<Transition> AsInternal(InterfaceTag<IEnumerable<Transition>> _) => ((Lazy<IEnumerable<Transition>>)_lazyInterfaces[typeof(IEnumerable<Transition>)]).Value;
        /// <summary>Gets a boolean indicating if the WinRT object is overridable from C#.</summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // No interface is overridable here, so GetInterface leaves only IInspectable to the
            // runtime.
            return false;
        }

        /// <summary>Handles custom query interface for object wrapper 'this'.</summary>
        /// <param name="iid">The IID of the requested interface.</param>
        /// <param name="ppv">Contains the address of the interface pointer corresponding to the requested interface IID upon return from the method, if successful. Otherwise, the parameter is set to <c>IntPtr.Zero</c>.</param>
        /// <returns>The <see cref="global::System.Runtime.InteropServices.CustomQueryInterfaceResult"/> for whether the interface query request was handled and succeeded, handled and returned not the requested interface, or wasn't handled, respectively.</returns>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Starts at zero so every unhandled return gives a zero pointer.
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs are tried on the native object; TryAs returns an HRESULT, which is
            // non-negative on success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The returned pointer carries its own reference from GetRef, so disposing
                    // objRef in the using block does not release it.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // The native object does not support the IID, so the query is reported unhandled
                // with ppv left zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
