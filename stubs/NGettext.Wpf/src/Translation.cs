// A small stand-in for the unserved NGettext.Wpf package, written from its callers in this
// repository: Translation._("text") (also as _("text") through using static) and "text".@_().
// The text is looked up in the catalog set up by CompositionRoot; before that, for an empty text
// (gettext keeps the catalog header under it), or when the catalog has no entry, the text itself
// is returned.
namespace NGettext.Wpf
{
    public static class Translation
    {
        internal static Localizer Localizer { get; set; }

        public static string _(string msgId)
        {
            if (string.IsNullOrEmpty(msgId) || Localizer == null)
            {
                return msgId;
            }

            return Localizer.Catalog.GetString(msgId);
        }
    }

    public static class GettextStringExtension
    {
        /// <summary>
        /// Lets a string be translated in place: "Video Converter".@_().
        /// </summary>
        public static string _(this string msgId) => Translation._(msgId);
    }
}
