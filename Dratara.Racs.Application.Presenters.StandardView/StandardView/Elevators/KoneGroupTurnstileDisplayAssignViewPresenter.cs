/*
 * Offers the turnstile displays of a group's controller that this group does not hold yet, names
 * their sides for the dialog, and on OK hands the selected ids to the group service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns turnstile displays of the group's virtual controller (those not assigned yet) to the KONE group MasterId.</summary>
    [ViewPresenter]
    public class KoneGroupTurnstileDisplayAssignViewPresenter : EntityAssignViewPresenter<IKoneGroupTurnstileDisplayAssignView, KoneTurnstileDisplay>,
        IKoneGroupTurnstileDisplayAssignViewEvents
    {
        public KoneGroupTurnstileDisplayAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds command code 2240, the same code the assigned list uses as its assign command.
            // Its state is always enabled.
            BindCommand(2240, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        private IKoneGroupControllerGroupProxyService Groups => Services.Data<IKoneGroupControllerGroupProxyService>();

        protected override IEnumerable<KoneTurnstileDisplay> GetAssignable(int masterId)
        {
            // ToList reads the assigned ids once, so the filter below checks a list instead of
            // re-enumerating the service result for each display.
            var assigned = Groups.GetAssignedTurnstileDisplays(masterId).Select(d => d.ID).ToList();
            // Only displays of the group's own controller are candidates. If controller 12 has
            // displays 3, 4 and 5 and display 4 is assigned, 3 and 5 are offered.
            return Services.Data<IKoneTurnstileDisplayProxyService>().GetByControllerId(Groups.GetById(masterId).VirtualControllerID)
                .Where(d => !assigned.Contains(d.ID));
        }

        protected override void FillControls(KoneTurnstileDisplay[] items) => DialogView.FillControls(KoneTurnstileDisplayAddViewPresenter.NameSides(items));

        protected override void Assign(int masterId, int[] selectedRowIds) => Groups.AssignTurnstileDisplays(masterId, selectedRowIds);
    }
}
