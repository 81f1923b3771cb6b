/*
 * A video source tied to one window chosen through the overlay's picker in window mode. Services
 * come lazily from the IoC container and are cached. The window is read live from the overlay's
 * nested selector. GetImageProvider throws WindowClosedException if that window is no longer alive
 * and otherwise returns the platform's window capture provider.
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
    public class LockWindowItem : WindowItem
    {
        private IContainer _container;
        private IPlatformServices _platformServices;
        private OverLayViewModel _regionSelectorViewModel;

        public OverLayViewModel RegionSelectorViewModel => _regionSelectorViewModel ?? (_regionSelectorViewModel = _container.Get<OverLayViewModel>());
        public IPlatformServices PlatformServices => _platformServices ?? (_platformServices = _container.Get<IPlatformServices>());

        public override IWindow Window => RegionSelectorViewModel.RegionSelectorViewModel?.SelectedWindow;

        /// <summary>
        /// Returns the name of a MaterialDesign pack icon kind instead of the geometry path strings
        /// the other items use.
        /// </summary>
        public override string Icon => MaterialDesignThemes.Wpf.PackIconKind.WindowRestore.ToString();

        public override string Name => Translation._("Lock window");
        
        public LockWindowItem(IContainer container)
        {
            _container = container;
        }

        public override string ToString()
        {
            return Name;
        }

        public override IImageProvider GetImageProvider(bool IncludeCursor)
        {
            // Liveness is checked only when the provider is created; this item does not detect a
            // window that closes later.
            if (!Window.IsAlive)
            {
                throw new WindowClosedException();
            }

            return PlatformServices.GetWindowProvider(Window, IncludeCursor);
        }

        bool _picking;

        public override async Task<bool> OnSelect()
        {
            // Same guard as the other items: a call made while a pick is pending returns false,
            // and finally resets the flag.
            if (_picking)
                return false;

            _picking = true;

            try
            {
                return await RegionSelectorViewModel.RegionPicker(VideoPickerMode.Window, true, null);
            }
            finally
            {
                _picking = false;
            }
        }
    }
}
