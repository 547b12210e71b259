/*
 * Handles the video-link case of the optimistic-concurrency dialog. The view shows the original,
 * current and stored versions, and overwriting updates the link through the CCTV device data
 * service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A video link changed by another operator while it was edited: the three versions side by side.
    /// </summary>
    [ViewPresenter]
    public class VideoLinkOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IVideoLinkOptimisticConcurrencyView, VideoLink>,
        IVideoLinkOptimisticConcurrencyViewEvents
    {
        public VideoLinkOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VideoLink;

        protected override void FillControls(VideoLink original, VideoLink current, VideoLink stored) => DialogView.FillControls(original, current, stored);

        /// <summary>
        /// UpdateVideoLink receives the stored version as the original, and true in the position
        /// that VideoLinkEditViewPresenter fills with clientWins.
        /// </summary>
        protected override void Overwrite(VideoLink stored, VideoLink current) => Services.Data<ICctvDeviceProxyService>().UpdateVideoLink(stored, current, true);
    }
}
