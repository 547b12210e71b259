using System;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a door (floor) to a KONE controller: the standard dialog's work on the KONE dialog.
    /// Not marked [ViewPresenter]: its interface extends the standard dialog's one, which StandardAccessDoorAddViewPresenter serves.
    /// </summary>
    public class KoneAccessDoorAddViewPresenter : StandardAccessDoorAddViewPresenter, IKoneAccessDoorAddViewPresenter
    {
        public KoneAccessDoorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The KONE dialog holds the name, the elevator side and the description: the door takes the rest of a new
        /// door's values.
        /// </summary>
        protected override AccessDoor ReadEntity()
        {
            return new AccessDoor
            {
                AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
                Name = DialogView.DoorName,
                ElevatorSide = DialogView.ElevatorSide,
                Description = DialogView.Description
            };
        }

        public override Type ViewType => typeof(IKoneAccessDoorAddView);
    }
}
