using System;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a door (floor) of a KONE controller: the standard dialog's work on the KONE dialog.
    /// Not marked [ViewPresenter]: its interface extends the standard dialog's one, which AccessDoorEditViewPresenter serves.
    /// </summary>
    public class KoneAccessDoorEditViewPresenter : AccessDoorEditViewPresenter, IKoneAccessDoorEditViewPresenter
    {
        public KoneAccessDoorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The KONE dialog shows the name, the elevator side and the description: the door keeps its other values.
        /// </summary>
        protected override void ReadControls(AccessDoor entity)
        {
            entity.Name = DialogView.DoorName;
            entity.ElevatorSide = DialogView.ElevatorSide;
            entity.Description = DialogView.Description;
        }

        public override Type ViewType => typeof(IKoneAccessDoorEditView);
    }
}
