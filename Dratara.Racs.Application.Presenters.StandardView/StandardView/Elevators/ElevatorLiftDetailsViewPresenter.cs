/*
 * Shows the lift focused in the list, fetched by ID through the lift data service. FillControls
 * fills the lift choice list before the entity, so the stored LiftID has an entry to select.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The KONE lift focused in the list.
    /// </summary>
    [ViewPresenter]
    public class ElevatorLiftDetailsViewPresenter : EntityDetailsViewPresenter<IElevatorLiftDetailsView, ElevatorLift>, IElevatorLiftDetailsViewEvents
    {
        public ElevatorLiftDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.ELEVATOR_LIFT;

        protected override ElevatorLift GetEntity(int id) => Services.Data<IElevatorLiftProxyService>().GetById(id);

        protected override void FillControls(ElevatorLift entity)
        {
            // The choices come from the KoneLifts values and are rebuilt on each call by the add
            // presenter's helper. The add, details and edit presenters therefore all offer the
            // same set.
            DetailsView.FillLiftIDs(ElevatorLiftAddViewPresenter.LiftIds());
            DetailsView.FillControls(entity);
        }
    }
}
