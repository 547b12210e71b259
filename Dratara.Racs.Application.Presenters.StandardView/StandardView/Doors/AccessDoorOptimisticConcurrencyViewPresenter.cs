/*
 * Fills and resolves the dialog for a door whose stored version no longer matches the one being
 * saved. FillControls loads the auto-relock, elevator-side, schedule and door-mode lists, then the
 * three versions of the door. Overwrite saves current through the door proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A door changed by another operator while it was edited.
    /// </summary>
    [ViewPresenter]
    public class AccessDoorOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IAccessDoorOptimisticConcurrencyView, AccessDoor>,
        IAccessDoorOptimisticConcurrencyViewEvents
    {
        public AccessDoorOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessDoor;

        /// <summary>
        /// The view receives the three doors in the order original, current, stored, after the
        /// lookup lists are filled.
        /// </summary>
        protected override void FillControls(AccessDoor original, AccessDoor current, AccessDoor stored)
        {
            DialogView.FillAutoRelockValues(AccessDoorLookups.AutoRelockValues);
            DialogView.FillElevatorSideValues(AccessDoorLookups.ElevatorSides);
            DialogView.FillDoorModeSchedules(AccessDoorLookups.DoorModeSchedules(Services));
            DialogView.FillDefaultDoorModes(AccessDoorLookups.DoorModes);
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(AccessDoor stored, AccessDoor current)
        {
            // When stored is null, current is passed as the original too. clientWins is always
            // true here.
            Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>().Update(stored ?? current, current, true);
        }
    }
}
