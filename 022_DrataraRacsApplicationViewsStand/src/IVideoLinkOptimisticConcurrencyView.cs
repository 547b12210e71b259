/*
 * Declares what a screen resolving an optimistic concurrency conflict on a video link must
 * provide. FillControls takes three VideoLink versions together, and the column captions are
 * declared directly on this interface.
 */
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVideoLinkOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        IVideoLinkOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(VideoLink orginal, VideoLink current, VideoLink stored);

        string GridColumnObjectType { get; set; }
        string GridColumnObjectInstance { get; set; }
        string GridColumnDevice { get; set; }
        string GridColumnDeviceChannel { get; set; }
    }
}
