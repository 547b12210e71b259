/*
 * Supplies the image-link case of the optimistic-concurrency dialog. The view receives the
 * original, current and stored versions of the link, and overwriting writes the current version
 * over the stored one through the CCTV device data service.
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
    /// A image link changed by another operator while it was edited: the three versions side by side.
    /// </summary>
    [ViewPresenter]
    public class ImageLinkOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IImageLinkOptimisticConcurrencyView, ImageLink>,
        IImageLinkOptimisticConcurrencyViewEvents
    {
        public ImageLinkOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ImageLink;

        protected override void FillControls(ImageLink original, ImageLink current, ImageLink stored) => DialogView.FillControls(original, current, stored);

        /// <summary>
        /// The stored version goes first and the operator's current version second, with the third
        /// argument fixed to true.
        /// </summary>
        protected override void Overwrite(ImageLink stored, ImageLink current) => Services.Data<ICctvDeviceProxyService>().UpdateImageLink(stored, current, true);
    }
}
