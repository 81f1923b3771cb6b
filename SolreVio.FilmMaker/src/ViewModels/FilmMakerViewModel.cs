/*
 * Screen view model that reads the executable config's IsDownloader setting to pick a theme and
 * editor mode, keeping the video-editor defaults if reading fails.
 */
using Stylet;
using StyletIoC;
using System.Configuration;
using SolreVio.FilmMaker.Views;

namespace SolreVio.FilmMaker.ViewModels
{
    public class FilmMakerViewModel : Screen
    {
        private IContainer _container;

        private string _theme = "Dark";

        private bool _isVideoEditor = true;

        public FilmMakerViewModel(IContainer container)
        {
            base.Id = "videoEditor";
            this._container = container;
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // A value of exactly "1" selects the light theme and turns off video-editor mode,
                // and any other value selects dark.
                this._theme = config.AppSettings.Settings["IsDownloader"].Value == "1" ? "light" : "dark";
                this._isVideoEditor = config.AppSettings.Settings["IsDownloader"].Value == "1" ? false : true;
            }
            catch
            {

            }
        }
    }
}
