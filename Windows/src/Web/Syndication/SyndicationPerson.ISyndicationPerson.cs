/*
 * Adds the person-specific fields Email, Name and Uri, each read and written straight through
 * _default, plus a custom QueryInterface handler that passes interface requests to the native
 * object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Simulate ref type size
#pragma warning disable 0414 // The private HResult member used for interop
#nullable enable
namespace Windows.Web.Syndication
{
    unsafe partial class SyndicationPerson
    {
        /// <summary>
        /// Returns _default directly; unlike the node view, the person view needs no lookup by
        /// type, and the tag only selects this overload.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationPerson AsInternal(InterfaceTag<global::Windows.Web.Syndication.ISyndicationPerson> _) => _default;

        public string Email
        {
            get => _default.Email;
            set => _default.Email = value;
        }
        public string Name
        {
            get => _default.Name;
            set => _default.Name = value;
        }
        public global::System.Uri Uri
        {
            get => _default.Uri;
            set => _default.Uri = value;
        }

        bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Requests for IInspectable are declined so the runtime handles them itself, as is any IID
        /// that IsOverridableInterface accepts, which here is none because it returns false.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            // Other IIDs are asked of the native object; a non-negative HRESULT from TryAs counts
            // as success, and ppv gets the pointer from GetRef before the using block disposes
            // objRef. Any failure leaves ppv at zero and reports NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            {
                using (objRef) { ppv = objRef.GetRef(); return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Like the node wrapper, but passes _inner alone with no NativeObject fallback.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationPerson iph() => (global::Windows.Web.Syndication.ISyndicationPerson)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationPerson), _inner);
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0414
