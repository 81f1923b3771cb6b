namespace SolreVio.Core.Wpf.Utils
{
    public static class TranslationExtension
    {
        /// <summary>
        /// The text translated into the current language through NGettext.Wpf's Translation._.
        /// </summary>
        public static string Translation(this string msgId)
        {
            return NGettext.Wpf.Translation._(msgId);
        }
    }
}
