/*
 * Gives SyndicationText its text-specific members Text, Type and Xml, both publicly and as
 * explicit ISyndicationText members that call the public ones, with every access forwarded to
 * _default. It also answers custom QueryInterface calls by passing them to the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Simulate ref type size
#pragma warning disable 0414 // The private HResult member used for interop
#nullable enable
namespace Windows.Web.Syndication
{
    unsafe partial class SyndicationText : global::Windows.Web.Syndication.ISyndicationText
    {
        /// <summary>
        /// Hands back _default itself; the tag only selects this overload.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationText AsInternal(InterfaceTag<global::Windows.Web.Syndication.ISyndicationText> _) => _default;

        string global::Windows.Web.Syndication.ISyndicationText.Text
        {
            get => Text;
            set => Text = value;
        }
        string global::Windows.Web.Syndication.ISyndicationText.Type
        {
            get => Type;
            set => Type = value;
        }
        global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Web.Syndication.ISyndicationText.Xml
        {
            get => Xml;
            set => Xml = value;
        }
        public string Text
        {
            get => _default.Text;
            set => _default.Text = value;
        }
        public string Type
        {
            get => _default.Type;
            set => _default.Type = value;
        }
        /// <summary>
        /// Reading and writing both pass the XmlDocument through _default with no local handling.
        /// </summary>
        public global::Windows.Data.Xml.Dom.XmlDocument Xml
        {
            get => _default.Xml;
            set => _default.Xml = value;
        }

        bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// IInspectable requests are refused up front, as is any IID that IsOverridableInterface
        /// approves, which is none here because it returns false. Remaining IIDs go to the native
        /// object through TryAs; on a non-negative HRESULT, ppv takes the GetRef pointer and objRef
        /// is disposed when the using block ends. Every other outcome returns NotHandled with ppv
        /// still zero.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out objRef) >= 0)
            {
                using (objRef) { ppv = objRef.GetRef(); return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Wraps _inner alone, without a NativeObject fallback, in a SingleInterfaceOptimizedObject
        /// for ISyndicationText.
        /// </summary>
        private global::Windows.Web.Syndication.ISyndicationText ipj() => (global::Windows.Web.Syndication.ISyndicationText)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationText), _inner);
    }
}
#pragma warning restore 0108
#pragma warning restore 0169
#pragma warning restore 0414
