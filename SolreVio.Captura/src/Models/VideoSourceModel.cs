/*
 * Tracks the selected video source and resolves its services from the container the first time
 * each is used. Setting SelectedVideoItem hides the main window, waits 300 ms, then lets the
 * item's OnSelect decide whether the change takes effect. The window is shown again and a change
 * notification is raised whether the selection succeeded, was declined or threw. The constructor
 * starts this process with the provider's default item.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using SolreVio.Captura.CapturaBase;
using Stylet;
using StyletIoC;

namespace SolreVio.Captura.Models
{
    public class VideoSourceModel : PropertyChangedBase
    {
        private readonly IContainer container;
        private IPlatformServices platformServices;
        private IMainWindow mainWindow;
        private IVideoSourceProvider _videoSourceProvider;
        private IVideoItem _selectedVideoItem;

        public IPlatformServices PlatformServices => platformServices ?? (platformServices = container.Get<IPlatformServices>());

        /// <summary>
        /// Null when no item is selected.
        /// </summary>
        public Rectangle? SelectedRect => SelectedVideoItem?.SelectedRect;

        public IMainWindow MainWindow => mainWindow ?? (mainWindow = container.Get<IMainWindow>());

        public IVideoSourceProvider VideoSourceProvider => _videoSourceProvider ?? (_videoSourceProvider = container.Get<IVideoSourceProvider>());

        public IVideoItem SelectedVideoItem
        {
            get => _selectedVideoItem;
            set => ChangeVideoItem(value);
        }

        public VideoSourceModel(IContainer container)
        {
            this.container = container;

            SetDefaultSourceKind();
        }

        /// <summary>
        /// The setter returns before this finishes, so reading SelectedVideoItem right after
        /// setting it still gives the old item until OnSelect completes.
        /// </summary>
        public async void ChangeVideoItem(IVideoItem newVideoItem)
        {
            try
            {
                MainWindow.IsVisible = false;
                // The wait happens before the null check, so assigning null still hides and then
                // reshows the window.
                await Task.Delay(300);
                // If new value is null, do nothing
                if (newVideoItem == null)
                    return;

                // Apply effect only if OnSelect returns true
                if (await newVideoItem?.OnSelect())
                    _selectedVideoItem = newVideoItem;
            }
            finally
            {
                // Always update UI even when exception. Otherwise UI will not reflect the true state of the software
                NotifyOfPropertyChange(nameof(SelectedVideoItem));
                MainWindow.IsVisible = true;
            }
        }

        public void SetDefaultSourceKind()
        {
            // When there is no default item, or the provider is null, null is passed and the
            // selection stays unchanged after the window is hidden and shown.
            ChangeVideoItem(VideoSourceProvider?.FirstOrDefault(t => t.IsDefault));
        }
    }
}
