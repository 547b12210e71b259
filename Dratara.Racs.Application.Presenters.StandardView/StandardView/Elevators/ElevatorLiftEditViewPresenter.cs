/*
 * Edits one lift. GetEntity loads it, FillControls fills the lift choices and then the fields,
 * ReadControls writes the dialog back, and UpdateEntity saves through the lift data service. The
 * choices come from the same helper the add and details presenters use.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a lift of an elevator virtual controller: its name, the lift of the group it stands for and its description.
    /// </summary>
    [ViewPresenter]
    public class ElevatorLiftEditViewPresenter : EntityEditViewPresenter<IElevatorLiftEditView, ElevatorLift>, IElevatorLiftEditViewPresenter,
        IElevatorLiftEditViewEvents
    {
        public ElevatorLiftEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.ELEVATOR_LIFT;

        /// <summary>
        /// The service is looked up through Services.Data on each access; no reference is kept.
        /// </summary>
        private IElevatorLiftProxyService Lifts => Services.Data<IElevatorLiftProxyService>();

        protected override ElevatorLift GetEntity(int id) => Lifts.GetById(id);

        protected override void FillControls(ElevatorLift entity)
        {
            // The choices are filled before the entity so its LiftID matches an existing choice.
            DialogView.FillLiftIDs(ElevatorLiftAddViewPresenter.LiftIds());
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(ElevatorLift entity)
        {
            // The view is read into a local once and used for the three field reads.
            var view = DialogView;
            // Name, LiftID and Description are overwritten. VirtualControllerID is left as loaded,
            // so a lift stays under its controller.
            entity.Name = view.ObjectName;
            entity.LiftID = view.LiftID;
            entity.Description = view.Description;
        }

        /// <summary>
        /// The original, the modified copy and clientWins go to the service unchanged.
        /// </summary>
        protected override void UpdateEntity(ElevatorLift original, ElevatorLift modified, bool clientWins) => Lifts.Update(original, modified, clientWins);
    }
}
