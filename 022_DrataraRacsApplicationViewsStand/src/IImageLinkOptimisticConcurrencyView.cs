/*
 * Concurrency screen for image links. FillControls receives the original, current and stored
 * ImageLink versions. The four grid column captions are declared directly here rather than in a
 * separate localizable interface.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        IImageLinkOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        void FillControls(ImageLink orginal, ImageLink current, ImageLink stored);

        string GridColumnObjectType { get; set; }
        string GridColumnObjectInstance { get; set; }
        string GridColumnDevice { get; set; }
        string GridColumnDeviceChannel { get; set; }
    }
}
