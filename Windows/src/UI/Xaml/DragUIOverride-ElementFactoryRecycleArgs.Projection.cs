#pragma warning disable 0108 // new keyword hiding
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class DragUIOverride : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Gives the raw native pointer that equality and hashing use. It reads _inner when present
        /// and otherwise asks the IWinRTObject NativeObject for its pointer.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }
        
        /// <summary>
        /// Every forwarded call goes through this view. The Lazy builds it on first access, so
        /// creating the wrapper does not create the interface object.
        /// </summary>
        private global::Windows.UI.Xaml.IDragUIOverride _default => _defaultLazy.Value;
        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper. Any other pointer is handed to
        /// MarshalInspectable, which produces the projected DragUIOverride for it.
        /// </summary>
        public static global::Windows.UI.Xaml.DragUIOverride FromAbi(nint thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.DragUIOverride>.FromAbi(thisPtr);
        }
        /// <summary>
        /// A null operand counts as pointer zero. So two nulls are equal, and a null never equals a
        /// live wrapper. Two distinct wrapper instances over the same native pointer also compare
        /// equal.
        /// </summary>
        public static bool operator ==(DragUIOverride x, DragUIOverride y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DragUIOverride x, DragUIOverride y) => !(x == y);
        /// <summary>
        /// Same identity rule as ==, so IEquatable users and operator users agree.
        /// </summary>
        public bool Equals(DragUIOverride other) => this == other;
        public override bool Equals(object obj) => obj is DragUIOverride that && this == that;
        /// <summary>
        /// Hashes the same native pointer that == compares, which keeps equal wrappers in the same
        /// hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// The class is sealed, so a wrapper is always exactly this projected type. It reports true
        /// so that marshaling can unwrap to the native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (true);
        /// <summary>
        /// Interop code that asks for the native object gets _inner, the same reference ThisPtr
        /// reads.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Lets interface-tag lookups reach the cached default view directly instead of casting
        /// again.
        /// </summary>
        private global::Windows.UI.Xaml.IDragUIOverride AsInternal(InterfaceTag<global::Windows.UI.Xaml.IDragUIOverride> _) => _default;

        // Methods
        
        public void Clear()
        {
            // Forwards to the native object; the effect of clearing is decided there.
            _default.Clear();
        }
        
        /// <summary>
        /// The overload without anchorPoint leaves the anchor choice to the native object. The next
        /// overload passes one explicitly.
        /// </summary>
        public void SetContentFromBitmapImage(global::Windows.UI.Xaml.Media.Imaging.BitmapImage bitmapImage)
        {
            _default.SetContentFromBitmapImage(bitmapImage);
        }
        
        public void SetContentFromBitmapImage(global::Windows.UI.Xaml.Media.Imaging.BitmapImage bitmapImage, global::Windows.Foundation.Point anchorPoint)
        {
            _default.SetContentFromBitmapImage(bitmapImage, anchorPoint);
        }
        
        /// <summary>
        /// SoftwareBitmap counterparts of the BitmapImage overloads, with the same with-anchor and
        /// without-anchor split.
        /// </summary>
        public void SetContentFromSoftwareBitmap(global::Windows.Graphics.Imaging.SoftwareBitmap softwareBitmap)
        {
            _default.SetContentFromSoftwareBitmap(softwareBitmap);
        }
        
        public void SetContentFromSoftwareBitmap(global::Windows.Graphics.Imaging.SoftwareBitmap softwareBitmap, global::Windows.Foundation.Point anchorPoint)
        {
            _default.SetContentFromSoftwareBitmap(softwareBitmap, anchorPoint);
        }
        
        // Properties
        
        public string Caption
        {
            get
            {
                return _default.Caption;
            }
            set => _default.Caption = value;
        }
        
        /// <summary>
        /// The three visibility flags below follow the same pass-through pattern as Caption.
        /// </summary>
        public bool IsCaptionVisible
        {
            get
            {
                return _default.IsCaptionVisible;
            }
            set => _default.IsCaptionVisible = value;
        }
        
        public bool IsContentVisible
        {
            get
            {
                return _default.IsContentVisible;
            }
            set => _default.IsContentVisible = value;
        }
        
        public bool IsGlyphVisible
        {
            get
            {
                return _default.IsGlyphVisible;
            }
            set => _default.IsGlyphVisible = value;
        }

        /// <summary>
        /// Returns false for every IID, so GetInterface never holds back an interface for a managed
        /// override. Only the IInspectable check can stop the query early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers COM QueryInterface calls made on this managed object. IInspectable and
        /// overridable IIDs are left NotHandled. Other IIDs are queried on the native object: if it
        /// supports one, that pointer is returned as Handled; otherwise the result is NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first so that every NotHandled return hands back a null pointer, not an
            // unassigned value.
            ppv = (nint)0;
            // IInspectable is left to the runtime's default handling rather than being answered
            // from the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any non-negative value is success and fills objRef.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                // The using block releases the temporary objRef once the method returns. The
                // pointer given to the caller comes from GetRef on it before that release.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Builds the default view by wrapping _inner in a single-interface object and casting it
        /// to IDragUIOverride.
        /// </summary>
        private global::Windows.UI.Xaml.IDragUIOverride CreateDefaultInterface()
            => (global::Windows.UI.Xaml.IDragUIOverride)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDragUIOverride), _inner);
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class DropCompletedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Same pointer lookup as the other wrappers: _inner first, then the IWinRTObject
        /// NativeObject.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }
        
        /// <summary>
        /// Backed by the Lazy created in the constructor below, so the first property read builds
        /// the view over _inner.
        /// </summary>
        private global::Windows.UI.Xaml.IDropCompletedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Zero maps to null; any other pointer is turned into a DropCompletedEventArgs by
        /// MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.DropCompletedEventArgs FromAbi(nint thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.DropCompletedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Passes DerivedComposed.Instance to the RoutedEventArgs base instead of a native
        /// reference. This wrapper then sets its own _inner from objRef.
        /// </summary>
        internal DropCompletedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IDropCompletedEventArgs interface ID, which is derived from
            // the interface's helper type. _inner then holds that interface rather than whatever
            // objRef was.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.IDropCompletedEventArgs))));
            // _inner is assigned on the line above, so the lambda reads it when it runs on first
            // access. Because it is the default Lazy constructor, concurrent first reads build the
            // view only once.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.IDropCompletedEventArgs>(() => (global::Windows.UI.Xaml.IDropCompletedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDropCompletedEventArgs), _inner));
            // Starts each instance with an empty per-type interface cache.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Identity comparison on the native pointer, with null treated as zero, as in the other
        /// wrappers.
        /// </summary>
        public static bool operator ==(DropCompletedEventArgs x, DropCompletedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DropCompletedEventArgs x, DropCompletedEventArgs y) => !(x == y);
        public bool Equals(DropCompletedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is DropCompletedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Sealed like DragUIOverride, so it always reports that the native object can be
        /// unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (true);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IDropCompletedEventArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.IDropCompletedEventArgs> _) => _default;

        // Properties
        
        public global::Windows.ApplicationModel.DataTransfer.DataPackageOperation DropResult
        {
            // Read-only; each read asks the native object, so the value is whatever it reports at
            // that moment.
            get
            {
                return _default.DropResult;
            }
        }

        /// <summary>
        /// Defers to RoutedEventArgs, so any interface the base marks as overridable is also
        /// excluded by GetInterface here.
        /// </summary>
        protected override bool IsOverridableInterface(global::System.Guid iid)
        {
            return base.IsOverridableInterface(iid);
        }
        /// <summary>
        /// Same query flow as DragUIOverride. The difference is that the overridable check comes
        /// from the base class.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
        /// Builds the same single-interface view that the constructor's Lazy creates, here as a
        /// named method.
        /// </summary>
        private global::Windows.UI.Xaml.IDropCompletedEventArgs CreateDefaultInterface()
            => (global::Windows.UI.Xaml.IDropCompletedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDropCompletedEventArgs), _inner);
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class DurationHelper : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Used only for instance identity; the static helpers below do not touch it.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }

        internal partial class _IDurationHelperStatics : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Casts the shared statics wrapper to IDurationHelperStatics. The cast goes through
            /// IDynamicInterfaceCastable, since the nested class does not implement the interface
            /// directly.
            /// </summary>
            internal static global::Windows.UI.Xaml.IDurationHelperStatics Instance => (global::Windows.UI.Xaml.IDurationHelperStatics)(object) _instance.Value;
            /// <summary>
            /// A single statics object shared by all static members, created on first use through
            /// WeakLazy.
            /// </summary>
            private static global::WinRT.WeakLazy<_IDurationHelperStatics> _instance = new global::WinRT.WeakLazy<_IDurationHelperStatics>();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The statics wrapper reports false, so it is not unwrapped when marshaled.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (false);
        }

        private global::Windows.UI.Xaml.IDurationHelper _default => _defaultLazy.Value;

        /// <summary>
        /// Asks the activation factory built in the static constructor for interface I.
        /// </summary>
        public static I As<I>() => _factory.AsInterface<I>();
        /// <summary>
        /// Each static operation below makes one call on the shared statics instance. The
        /// comparison, arithmetic and equality rules for Duration values are those of the native
        /// implementation.
        /// </summary>
        public static int Compare(global::Windows.UI.Xaml.Duration duration1, global::Windows.UI.Xaml.Duration duration2)
        {
            return _IDurationHelperStatics.Instance.Compare(duration1, duration2);
        }

        /// <summary>
        /// Builds a Duration from the TimeSpan through the native statics; no conversion happens in
        /// managed code.
        /// </summary>
        public static global::Windows.UI.Xaml.Duration FromTimeSpan(global::System.TimeSpan timeSpan)
        {
            return _IDurationHelperStatics.Instance.FromTimeSpan(timeSpan);
        }

        /// <summary>
        /// Reports whether target carries a TimeSpan, as answered by the native statics.
        /// </summary>
        public static bool GetHasTimeSpan(global::Windows.UI.Xaml.Duration target)
        {
            return _IDurationHelperStatics.Instance.GetHasTimeSpan(target);
        }

        public static global::Windows.UI.Xaml.Duration Add(global::Windows.UI.Xaml.Duration target, global::Windows.UI.Xaml.Duration duration)
        {
            return _IDurationHelperStatics.Instance.Add(target, duration);
        }

        /// <summary>
        /// Static overload with two Duration arguments. It is separate from the instance Equals
        /// overrides further down and does not hide them.
        /// </summary>
        public static bool Equals(global::Windows.UI.Xaml.Duration target, global::Windows.UI.Xaml.Duration value)
        {
            return _IDurationHelperStatics.Instance.Equals(target, value);
        }

        public static global::Windows.UI.Xaml.Duration Subtract(global::Windows.UI.Xaml.Duration target, global::Windows.UI.Xaml.Duration duration)
        {
            return _IDurationHelperStatics.Instance.Subtract(target, duration);
        }
        
        /// <summary>
        /// Fetched from the native statics on every read rather than stored in a field.
        /// </summary>
        public static global::Windows.UI.Xaml.Duration Automatic
        {
            get
            {
                return _IDurationHelperStatics.Instance.Automatic;
            }
        }
        /// <summary>
        /// Same pattern as Automatic: one native call per read.
        /// </summary>
        public static global::Windows.UI.Xaml.Duration Forever
        {
            get
            {
                return _IDurationHelperStatics.Instance.Forever;
            }
        }

        /// <summary>
        /// Zero maps to null; any other pointer goes to MarshalInspectable.
        /// </summary>
        public static global::Windows.UI.Xaml.DurationHelper FromAbi(nint thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.DurationHelper>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Pointer-based identity like the other wrappers, unrelated to the static Equals that
        /// compares two Duration values.
        /// </summary>
        public static bool operator ==(DurationHelper x, DurationHelper y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(DurationHelper x, DurationHelper y) => !(x == y);
        public bool Equals(DurationHelper other) => this == other;
        public override bool Equals(object obj) => obj is DurationHelper that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (true);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IDurationHelper AsInternal(InterfaceTag<global::Windows.UI.Xaml.IDurationHelper> _) => _default;

        /// <summary>
        /// The static constructor runs before the first static member is used, so _factory exists
        /// before As&lt;I&gt; reads it. It is keyed by the namespace and the full class name.
        /// </summary>
        static DurationHelper()
        {
            _factory = new global::WinRT.BaseActivationFactory("Windows.UI.Xaml", "Windows.UI.Xaml.DurationHelper");
        }
        
        /// <summary>
        /// Returns false for every IID, leaving IInspectable as the only query GetInterface
        /// declines early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same query flow: IInspectable is declined, and other IIDs are answered from the native
        /// object when TryAs succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
        /// Wraps _inner in a single-interface object for the default view.
        /// </summary>
        private global::Windows.UI.Xaml.IDurationHelper CreateDefaultInterface()
            => (global::Windows.UI.Xaml.IDurationHelper)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IDurationHelper), _inner);
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
    public sealed partial class EffectiveViewportChangedEventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer for equality and hashing, _inner first.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }
        
        /// <summary>
        /// The view through which all four viewport properties read.
        /// </summary>
        private global::Windows.UI.Xaml.IEffectiveViewportChangedEventArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Zero maps to null; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.EffectiveViewportChangedEventArgs FromAbi(nint thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.EffectiveViewportChangedEventArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null counts as pointer zero, so null == null is true.
        /// </summary>
        public static bool operator ==(EffectiveViewportChangedEventArgs x, EffectiveViewportChangedEventArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(EffectiveViewportChangedEventArgs x, EffectiveViewportChangedEventArgs y) => !(x == y);
        public bool Equals(EffectiveViewportChangedEventArgs other) => this == other;
        public override bool Equals(object obj) => obj is EffectiveViewportChangedEventArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Sealed, so unwrapping is always reported as possible.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (true);
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IEffectiveViewportChangedEventArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.IEffectiveViewportChangedEventArgs> _) => _default;

        // Properties
        
        public double BringIntoViewDistanceX
        {
            get
            {
                return _default.BringIntoViewDistanceX;
            }
        }
        
        public double BringIntoViewDistanceY
        {
            get
            {
                return _default.BringIntoViewDistanceY;
            }
        }
        
        /// <summary>
        /// Rect values are structs, so each read returns its own copy; changing it does not reach
        /// the native object.
        /// </summary>
        public global::Windows.Foundation.Rect EffectiveViewport
        {
            get
            {
                return _default.EffectiveViewport;
            }
        }
        
        public global::Windows.Foundation.Rect MaxViewport
        {
            get
            {
                return _default.MaxViewport;
            }
        }

        /// <summary>
        /// No IID is treated as overridable here.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same query flow as the other sealed wrappers.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
        /// Builds the default view over _inner.
        /// </summary>
        private global::Windows.UI.Xaml.IEffectiveViewportChangedEventArgs CreateDefaultInterface()
            => (global::Windows.UI.Xaml.IEffectiveViewportChangedEventArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IEffectiveViewportChangedEventArgs), _inner);
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
    public partial class ElementFactoryGetArgs : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer, _inner first, then the IWinRTObject NativeObject.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }

        internal partial class _IElementFactoryGetArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The factory wrapper's pointer comes straight from its own _obj, with no fallback.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// One factory wrapper shared through WeakLazy and created on first use.
            /// </summary>
            internal static _IElementFactoryGetArgsFactory Instance => _instance.Value;
            private static global::WinRT.WeakLazy<_IElementFactoryGetArgsFactory> _instance = new global::WinRT.WeakLazy<_IElementFactoryGetArgsFactory>();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// The factory wrapper is never reported as unwrappable.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (false);
        }

        /// <summary>
        /// The view behind Data and Parent.
        /// </summary>
        private global::Windows.UI.Xaml.IElementFactoryGetArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Zero maps to null; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.ElementFactoryGetArgs FromAbi(nint thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.ElementFactoryGetArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Pointer identity with null as zero, as elsewhere.
        /// </summary>
        public static bool operator ==(ElementFactoryGetArgs x, ElementFactoryGetArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ElementFactoryGetArgs x, ElementFactoryGetArgs y) => !(x == y);
        public bool Equals(ElementFactoryGetArgs other) => this == other;
        public override bool Equals(object obj) => obj is ElementFactoryGetArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// True only when the object is exactly ElementFactoryGetArgs. A managed subclass reports
        /// false, so marshaling keeps the managed object instead of unwrapping to the native one.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (GetType() == typeof(ElementFactoryGetArgs));
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IElementFactoryGetArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.IElementFactoryGetArgs> _) => _default;

        // Properties
        
        public object Data
        {
            get
            {
                return _default.Data;
            }
            set => _default.Data = value;
        }
        
        /// <summary>
        /// Each get and set goes to the native object; nothing is stored in the wrapper.
        /// </summary>
        public global::Windows.UI.Xaml.UIElement Parent
        {
            get
            {
                return _default.Parent;
            }
            set => _default.Parent = value;
        }

        /// <summary>
        /// Subclasses can override this to claim an IID. GetInterface then returns NotHandled for
        /// that IID instead of forwarding it to the native object.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same query flow, with the virtual IsOverridableInterface consulted first.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
        /// Builds the default view over _inner.
        /// </summary>
        private global::Windows.UI.Xaml.IElementFactoryGetArgs CreateDefaultInterface()
            => (global::Windows.UI.Xaml.IElementFactoryGetArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactoryGetArgs), _inner);

        /// <summary>
        /// Identical in body to CreateDefaultInterface: a single-interface view over _inner.
        /// </summary>
        private global::Windows.UI.Xaml.IElementFactoryGetArgs CreateDefaultInterfaceFromInner()
            => (global::Windows.UI.Xaml.IElementFactoryGetArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactoryGetArgs), _inner);

        /// <summary>
        /// Takes another route: it wraps the IWinRTObject NativeObject in an IInspectable and casts
        /// that to IElementFactoryGetArgs. It reads through NativeObject rather than _inner
        /// directly.
        /// </summary>
        private global::Windows.UI.Xaml.IElementFactoryGetArgs CreateDefaultInterfaceFromNativeObject()
            => (global::Windows.UI.Xaml.IElementFactoryGetArgs)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752)]
    public partial class ElementFactoryRecycleArgs : global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Identity pointer, _inner first, then the IWinRTObject NativeObject.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject) this).NativeObject.ThisPtr;
            }
        }

        internal partial class _IElementFactoryRecycleArgsFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// The nested factory's pointer is taken from its _obj.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;
            internal static _IElementFactoryRecycleArgsFactory Instance => _instance.Value;
            /// <summary>
            /// Shared factory wrapper, created on first use through WeakLazy.
            /// </summary>
            private static global::WinRT.WeakLazy<_IElementFactoryRecycleArgsFactory> _instance = new global::WinRT.WeakLazy<_IElementFactoryRecycleArgsFactory>();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (false);
        }

        /// <summary>
        /// The view behind Element and Parent.
        /// </summary>
        private global::Windows.UI.Xaml.IElementFactoryRecycleArgs _default => _defaultLazy.Value;
        /// <summary>
        /// Zero maps to null; otherwise MarshalInspectable produces the wrapper.
        /// </summary>
        public static global::Windows.UI.Xaml.ElementFactoryRecycleArgs FromAbi(nint thisPtr)
        {
            if(thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            return global::WinRT.MarshalInspectable<global::Windows.UI.Xaml.ElementFactoryRecycleArgs>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null counts as pointer zero; otherwise the native pointers are compared.
        /// </summary>
        public static bool operator ==(ElementFactoryRecycleArgs x, ElementFactoryRecycleArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(ElementFactoryRecycleArgs x, ElementFactoryRecycleArgs y) => !(x == y);
        public bool Equals(ElementFactoryRecycleArgs other) => this == other;
        public override bool Equals(object obj) => obj is ElementFactoryRecycleArgs that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Exact-type check: subclasses report false so their managed identity is kept during
        /// marshaling.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => (GetType() == typeof(ElementFactoryRecycleArgs));
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::Windows.UI.Xaml.IElementFactoryRecycleArgs AsInternal(InterfaceTag<global::Windows.UI.Xaml.IElementFactoryRecycleArgs> _) => _default;

        // Properties
        
        public global::Windows.UI.Xaml.UIElement Element
        {
            get
            {
                return _default.Element;
            }
            set => _default.Element = value;
        }
        
        /// <summary>
        /// Same pass-through as Element, for the parent element.
        /// </summary>
        public global::Windows.UI.Xaml.UIElement Parent
        {
            get
            {
                return _default.Parent;
            }
            set => _default.Parent = value;
        }

        /// <summary>
        /// Virtual hook like ElementFactoryGetArgs: an IID claimed here is not forwarded to the
        /// native object.
        /// </summary>
        protected virtual bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Same query flow: overridable IIDs and IInspectable are declined, and the rest are
        /// answered through TryAs.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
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
        /// Builds the default view over _inner.
        /// </summary>
        private global::Windows.UI.Xaml.IElementFactoryRecycleArgs CreateDefaultInterface()
            => (global::Windows.UI.Xaml.IElementFactoryRecycleArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactoryRecycleArgs), _inner);

        /// <summary>
        /// Same body as CreateDefaultInterface.
        /// </summary>
        private global::Windows.UI.Xaml.IElementFactoryRecycleArgs CreateDefaultInterfaceFromInner()
            => (global::Windows.UI.Xaml.IElementFactoryRecycleArgs)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IElementFactoryRecycleArgs), _inner);

        /// <summary>
        /// Wraps the IWinRTObject NativeObject in an IInspectable and casts it to
        /// IElementFactoryRecycleArgs.
        /// </summary>
        private global::Windows.UI.Xaml.IElementFactoryRecycleArgs CreateDefaultInterfaceFromNativeObject()
            => (global::Windows.UI.Xaml.IElementFactoryRecycleArgs)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
    }
}
