/*
 * Lists lifts in one of three modes, chosen from the run parameters and OwnerId. If the parameters
 * parse as a number, it shows that one lift. Otherwise it shows all lifts when OwnerId is 0, or
 * the lifts of controller OwnerId. The controller column is shown only in the all-controllers
 * mode. ParentIdOf and AddedUnderParent tell the base class that each lift sits under its
 * controller.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The lifts of a virtual controller (parameter "{controller id}_ElevatorLifts"), or the one
    /// lift a lift's node opens (parameter "{lift id}").
    /// With no controller (the main window's document) they are those of all the controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class ElevatorLiftListViewPresenter : EntityListViewPresenter<IElevatorLiftListView, ElevatorLift>, IElevatorLiftListViewEvents
    {
        public ElevatorLiftListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.ELEVATOR_LIFT;

        private IElevatorLiftProxyService Lifts => Services.Data<IElevatorLiftProxyService>();

        /// <summary>
        /// The whole string must parse: "15" gives 15, while "3_ElevatorLifts", null or an empty
        /// string all give 0.
        /// </summary>
        private int LiftId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<ElevatorLift> GetEntities()
        {
            // Example: "15" yields lift 15, or an empty list if GetById returns null, since the
            // Where drops it. Otherwise OwnerId chooses between all lifts (0) and one controller's
            // lifts.
            return LiftId != 0 ? new[] { Lifts.GetById(LiftId) }.Where(t => t != null) : OwnerId == 0 ? Lifts.GetAll() : Lifts.GetAllByVirtualControllerId(OwnerId);
        }

        protected override ElevatorLift GetEntity(int id) => Lifts.GetById(id);

        protected override void FillControls(ElevatorLift[] rows)
        {
            // In single-lift mode the column still follows OwnerId, not LiftId.
            if (OwnerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        /// <summary>
        /// The flags are passed as given; their meaning lies in the proxy service.
        /// </summary>
        protected override void DeleteEntity(ElevatorLift entity) => Lifts.Delete(entity, true, false);

        /// <summary>
        /// Id carries OwnerId, the controller a new lift goes to. It is 0 when the list shows every
        /// controller.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = OwnerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IElevatorLiftAddViewPresenter>();

        /// <summary>
        /// The lift's ID goes over as the run parameters string; for example, "15".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IElevatorLiftEditViewPresenter>(id.ToString());

        /// <summary>
        /// Each lift's parent is its virtual controller, and AddedUnderParent marks new lifts as
        /// placed under such a parent.
        /// </summary>
        protected override int ParentIdOf(ElevatorLift lift) => lift.VirtualControllerID;

        protected override bool AddedUnderParent => true;
    }
}
