/*
 * Pairs the lift list with the details of the focused lift. Both children receive this document's
 * run parameters unchanged, so the list's parsing decides the mode. "15" opens lift 15 alone,
 * while "3_ElevatorLifts" fails the number parse and lists lifts by OwnerId.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The lifts of a virtual controller (parameter "{controller id}_ElevatorLifts"), or one lift
    /// (parameter "{lift id}"), with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class ElevatorLiftMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IElevatorLiftMasterDetailsView>,
        IElevatorLiftMasterDetailsViewPresenter, IElevatorLiftMasterDetailsViewEvents
    {
        /// <summary>
        /// The base class stores the string, and it reaches both children through
        /// ViewRunParameters.
        /// </summary>
        public ElevatorLiftMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.ELEVATOR_LIFT;

        protected override IListViewPresenter CreateListViewPresenter() => new ElevatorLiftListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new ElevatorLiftDetailsViewPresenter(Services, ViewRunParameters);
    }
}
