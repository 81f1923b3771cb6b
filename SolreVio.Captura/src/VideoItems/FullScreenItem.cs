/*
 * The video source for capturing one whole screen. The overlay view model and the platform
 * services come lazily from the IoC container and are cached after the first use. OnSelect opens
 * the overlay's picker in screen mode, and a repeated call during an open pick returns false
 * without opening a second picker. The screen is not stored on the item but read from the
 * overlay's nested selector each time, and GetImageProvider hands it to the platform's screen
 * provider together with the cursor flag.
 */
using System;
using System.Threading.Tasks;
using NGettext.Wpf;
using StyletIoC;
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using SolreVio.Captura.ViewModels.Tools;
using SolreVio.Captura.Service;

namespace SolreVio.Captura.VideoItems
{
    public class FullScreenItem : ScreenItem
    {
        private IContainer _container;
        private IPlatformServices _platformServices;
        private OverLayViewModel _regionSelectorViewModel;

        public OverLayViewModel RegionSelectorViewModel => _regionSelectorViewModel ?? (_regionSelectorViewModel = _container.Get<OverLayViewModel>());
        public IPlatformServices PlatformServices => _platformServices ?? (_platformServices = _container.Get<IPlatformServices>());

        /// <summary>
        /// Null-conditional: this gives null while the overlay has no nested selector, and
        /// GetImageProvider passes that value on unchanged.
        /// </summary>
        public override IScreen Screen => RegionSelectorViewModel.RegionSelectorViewModel?.SelectedScreen;

        public override bool IsDefault => true;

        public override string Icon { get { return "M52 45h-9v-2h9c1.105 0 2-.896 2-2V31h1.999v10c0 2.209-1.79 4-3.999 4zm2-41c0-1.105-.895-2-2-2h-9V0h9c2.209 0 3.999 1.791 3.999 4v11H54V4zM1.999 4v11h-2V4c0-2.209 1.792-4 4-4H14v2H3.999c-1.104 0-2 .895-2 2zM8 35V11c0-1.657 1.343-3 3-3h33.999C46.657 8 48 9.343 48 11v24c0 1.657-1.343 3-3.001 3H11c-1.657 0-3-1.343-3-3zm-6.001 6c0 1.104.896 2 2 2H14v2H3.999c-2.208 0-4-1.791-4-4V31h2v10z"; } }

        public override string Name => Translation._("Full screen");

        public FullScreenItem(IContainer container)
        {
            _container = container;
        }

        public override string ToString()
        {
            return Name;
        }

        bool _picking;

        /// <summary>
        /// The flag is set before the await and cleared in finally, so only one pick runs through
        /// this item at a time, even if the picker throws.
        /// </summary>
        public override async Task<bool> OnSelect()
        {
            if (_picking)
                return false;

            _picking = true;

            try
            {
                return await RegionSelectorViewModel.RegionPicker(VideoPickerMode.Screen, true, null);
            }
            finally
            {
                _picking = false;
            }
        }

        public override IImageProvider GetImageProvider(bool IncludeCursor)
        {
            // The third argument is always false from this item; only the screen and the cursor
            // flag vary.
            return PlatformServices.GetScreenProvider(Screen, IncludeCursor, false);
        }
    }
}
