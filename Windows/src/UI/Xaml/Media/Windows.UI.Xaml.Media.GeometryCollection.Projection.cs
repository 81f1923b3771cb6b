/*
 * Presents a native collection of Geometry objects as a .NET list. Every list member, from Count
 * and the indexer to Add, Remove and CopyTo, forwards to _default, an IList<Geometry> view of the
 * native object, while enumeration goes through a separate IEnumerable<Geometry> view kept in
 * _lazyInterfaces. The public constructor activates a new native collection and registers the
 * wrapper for it; FromAbi wraps one that already exists. The class is sealed, so it has no
 * overridable interfaces and no derived-type paths. Equality and hashing compare native pointers.
 */
#pragma warning disable CS0108
#nullable enable
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")] 
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class GeometryCollection : global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Geometry> _default => _defaultLazy.Value;
        /// <summary>
        /// Activates a new native instance through the activation factory and hands the resulting
        /// reference to the constructor taking an IObjectReference.
        /// </summary>
        public GeometryCollection() :
                this((global::WinRT.IObjectReference)((global::WinRT.ActivationFactory<global::Windows.UI.Xaml.Media.GeometryCollection>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())))
        {
            // Registration and initialisation run after the chained constructor has received the
            // activated reference, tying this wrapper to the native pointer ThisPtr reports.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        
        /// <summary>
        /// A zero pointer gives null; otherwise MarshalInspectable supplies the wrapper that is
        /// cast to GeometryCollection.
        /// </summary>
        public static GeometryCollection FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            
            return (global::Windows.UI.Xaml.Media.GeometryCollection)global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.Media.GeometryCollection>.FromAbi(thisPtr);
        }
        
        /// <summary>
        /// Equal when both sides point at the same native collection; two nulls compare Zero with
        /// Zero and are equal.
        /// </summary>
        public static bool operator==(GeometryCollection x, GeometryCollection y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator!=(GeometryCollection x, GeometryCollection y) => !(x == y);
        public bool Equals(GeometryCollection other) => this == other;
public override bool Equals(object obj) => obj is GeometryCollection that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Always true because the class is sealed and no subclass instance can exist.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Geometry> AsInternal(InterfaceTag<global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Geometry>> _) => _default;
        public int Count
        {
            get => _default.Count;
        }
        
        public bool IsReadOnly
        {
            get => _default.IsReadOnly;
        }
        
        /// <summary>
        /// Sets the indexer's metadata name to ListItem instead of the default Item name.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ListItem")]
        public global::Windows.UI.Xaml.Media.Geometry this[int index]
        {
            // Index checks and errors come from the native list behind _default.
            get => _default[index];
            set => _default[index] = value;
        }
        
        public int IndexOf(global::Windows.UI.Xaml.Media.Geometry item)
        {
            return _default.IndexOf(item);
        }
        
        public void Insert(int index, global::Windows.UI.Xaml.Media.Geometry item)
        {
            _default.Insert(index, item);
        }
        
        public void RemoveAt(int index)
        {
            _default.RemoveAt(index);
        }
        
        public void Add(global::Windows.UI.Xaml.Media.Geometry item)
        {
            _default.Add(item);
        }
        
        public void Clear()
        {
            _default.Clear();
        }
        
        public bool Contains(global::Windows.UI.Xaml.Media.Geometry item)
        {
            return _default.Contains(item);
        }
        
        /// <summary>
        /// Copying is done by the IList view, which fills array starting at arrayIndex.
        /// </summary>
        public void CopyTo(global::Windows.UI.Xaml.Media.Geometry[] array, int arrayIndex)
        {
            _default.CopyTo(array, arrayIndex);
        }
        
        public bool Remove(global::Windows.UI.Xaml.Media.Geometry item)
        {
            return _default.Remove(item);
        }
        
        /// <summary>
        /// Enumeration uses the IEnumerable&lt;Geometry&gt; entry in _lazyInterfaces rather than
        /// _default, so that key must be present in the map.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Geometry> AsInternal(InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Geometry>> _) => ((global::System.Lazy<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Geometry>>)_lazyInterfaces[typeof(global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Geometry>)]).Value;
        public global::System.Collections.Generic.IEnumerator<global::Windows.UI.Xaml.Media.Geometry> GetEnumerator()
        {
            return AsInternal(new InterfaceTag<global::System.Collections.Generic.IEnumerable<global::Windows.UI.Xaml.Media.Geometry>>()).GetEnumerator();
        }
        
        /// <summary>
        /// Non-generic enumeration returns the generic enumerator.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Always false, so GetInterface leaves only IInspectable queries NotHandled.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// IInspectable is left to the runtime's default handling; any other IID is answered from
        /// the native object or left NotHandled when its query fails.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
        /// <summary>
        /// The explicit IList indexer passes reads and writes to the public indexer, so both
        /// forward to the same native list.
        /// </summary>
        global::Windows.UI.Xaml.Media.Geometry global::System.Collections.Generic.IList<global::Windows.UI.Xaml.Media.Geometry>.this[int index]
        {
            get => this[index];
            set => this[index] = value;
        }
    }
}
