/*
 * Option object whose SetDefault passes "VideoConverter" to NGettext.Wpf's CompositionRoot.Compose
 * to set up localization.
 */
using NGettext.Wpf;

namespace SolreVio.LanguageService.Options
{
    public class LanguageOption
    {
        public LanguageOption()
        {
        }

        public void SetDefault()
        {
            CompositionRoot.Compose("VideoConverter");//to default
        }
    }
}
