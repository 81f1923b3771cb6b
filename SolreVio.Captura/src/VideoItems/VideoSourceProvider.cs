/*
 * Lists the available video sources. Each enumeration yields a new full-screen item followed by a
 * new custom-region item, and both share the injected container.
 */
using SolreVio.Captura.CapturaBase;

using System.Collections;
using System.Collections.Generic;
using StyletIoC;

namespace SolreVio.Captura.VideoItems
{
    public class VideoSourceProvider : IVideoSourceProvider
    {
        private IContainer _container;

        public string Name => string.Empty;

        public string Description => string.Empty;

        public IVideoSourceProvider Items => null;

        /// <summary>
        /// Every pass creates new instances, so picking flags and cached services are not shared
        /// between two enumerations.
        /// </summary>
        public IEnumerator<IVideoItem> GetEnumerator()
        {
            yield return new FullScreenItem(_container);
            yield return new CustomRegionItem(_container);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public VideoSourceProvider(IContainer container)
        {
            _container = container;
        }
    }
}
