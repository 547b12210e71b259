/*
 * Shows the focused KONE time zone: GetEntity fetches it by id through the time zone data service,
 * and FillControls hands it to the details view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE time zone focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KoneTimeZoneDetailsViewPresenter : EntityDetailsViewPresenter<IKoneTimeZoneDetailsView, KoneTimeZone>, IKoneTimeZoneDetailsViewEvents
    {
        public KoneTimeZoneDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Shares the KoneTimeZone code with the time zone list, edit and master-details
        /// presenters.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTimeZone;

        protected override KoneTimeZone GetEntity(int id) => Services.Data<IKoneTimeZoneProxyService>().GetById(id);

        /// <summary>
        /// The entity goes to the view as loaded; nothing on it is changed here.
        /// </summary>
        protected override void FillControls(KoneTimeZone entity) => DetailsView.FillControls(entity);
    }
}
