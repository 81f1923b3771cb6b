/*
 * A video source for a region the user draws on screen. The overlay view model and the platform
 * services are resolved lazily from the IoC container on first use and then cached. OnSelect opens
 * the overlay's picker in region mode, and a second call while the picker is open returns false at
 * once. The selected rectangle is read live from the overlay, and GetImageProvider turns it into a
 * region capture provider, throwing when nothing has been selected yet.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using NGettext.Wpf;
using StyletIoC;
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using SolreVio.Captura.ViewModels.Tools;
using SolreVio.Captura.Service;

namespace SolreVio.Captura.VideoItems
{
    public class CustomRegionItem : RegionItem
    {
        private IContainer _container;
        private IPlatformServices _platformServices;
        private OverLayViewModel _regionSelectorViewModel;
        private Rectangle? _initialRect;

        public OverLayViewModel RegionSelectorViewModel => _regionSelectorViewModel ?? (_regionSelectorViewModel = _container.Get<OverLayViewModel>());
        public IPlatformServices PlatformServices => _platformServices ?? (_platformServices = _container.Get<IPlatformServices>());

        /// <summary>
        /// Not stored on this item: every read asks the overlay, so the value changes whenever the
        /// user picks again.
        /// </summary>
        public override Rectangle? SelectedRect => RegionSelectorViewModel.SelectedRect;

        bool _picking;

        public override string Name => Translation._("Select region");

        public override string Icon => "M48 45v-8h7.999v8H48zm5.999-19h2v7h-2v-7zm0-13h2v8h-2v-8zM48 0h7.999v8H48V0zM35 43h8v2h-8v-2zm0-43h8v2h-8V0zM22 43h8v2h-8v-2zm0-43h8v2h-8V0zM11 19H9v-8H1V9h8V1h2v8h7.999v2H11v8zM1.999 33h-2v-7h2v7zM8 45H-.001v-8H8v8zm9 0h-7v-2h7v2z";

        public CustomRegionItem(IContainer container)
        {
            _container = container;
        }

        public CustomRegionItem(IContainer container, Rectangle? rect) : this(container)
        {
            _initialRect = rect;
        }

        public override IImageProvider GetImageProvider(bool IncludeCursor)
        {
            // SelectedRect is read again below; the check only guards against there being no
            // selection at the time of this call.
            if (!SelectedRect.HasValue)
                throw new InvalidOperationException();

            // The region's size is fixed when the provider is created, but the location delegate
            // re-reads SelectedRect each time it is invoked.
            return PlatformServices.GetRegionProvider(SelectedRect.Value, IncludeCursor, () => SelectedRect.Value.Location);
        }

        public override async Task<bool> OnSelect()
        {
            // Re-entry guard: _picking is cleared in finally, so an exception from the picker does
            // not leave the item permanently refusing selection.
            if (_picking)
                return false;

            _picking = true;

            try
            {
                return await RegionSelectorViewModel.RegionPicker(VideoPickerMode.Region, false, null);
            }
            finally
            {
                _picking = false;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
