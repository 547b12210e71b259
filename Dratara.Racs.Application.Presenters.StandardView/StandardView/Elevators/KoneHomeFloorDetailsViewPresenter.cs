/*
 * Shows the focused KONE home floor: GetEntity loads it by id from the home floor data service,
 * and FillControls passes it unchanged to the details view.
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
    /// The KONE home floor focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KoneHomeFloorDetailsViewPresenter : EntityDetailsViewPresenter<IKoneHomeFloorDetailsView, KoneHomeFloor>, IKoneHomeFloorDetailsViewEvents
    {
        public KoneHomeFloorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Shares the KoneHomeFloor code used by the home floor list, edit and master-details
        /// presenters.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneHomeFloor;

        /// <summary>
        /// The data service is looked up through Services.Data on each call rather than held in a
        /// field.
        /// </summary>
        protected override KoneHomeFloor GetEntity(int id) => Services.Data<IKoneHomeFloorProxyService>().GetById(id);

        protected override void FillControls(KoneHomeFloor entity) => DetailsView.FillControls(entity);
    }
}
