/*
 * Runs a group's turnstile displays tab. It lists the group's assigned displays with their sides
 * named, opens the assign dialog for adding, and removes displays one id at a time through the
 * group service.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The turnstile displays assigned to a KONE group (its document's turnstile displays tab): assign and remove them.</summary>
    [ViewPresenter]
    public class KoneGroupTurnstileDisplayAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IKoneGroupTurnstileDisplayAssignedListView, KoneTurnstileDisplay>, IKoneGroupTurnstileDisplayAssignedListViewEvents
    {
        public KoneGroupTurnstileDisplayAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        /// <summary>
        /// 2240 matches the command the assign dialog binds for OK, and 2241 below is the remove
        /// command.
        /// </summary>
        protected override short AssignCommandCode => 2240;

        protected override short RemoveAssignCommandCode => 2241;

        private IKoneGroupControllerGroupProxyService Groups => Services.Data<IKoneGroupControllerGroupProxyService>();

        protected override IEnumerable<KoneTurnstileDisplay> GetAssigned(int masterId) => Groups.GetAssignedTurnstileDisplays(masterId);

        /// <summary>
        /// NameSides sets KoneSourceSideName on the same objects and returns the same array, so
        /// rows show "Front" or "Rear". A side that matches neither leaves the name null.
        /// </summary>
        protected override void FillControls(KoneTurnstileDisplay[] items) => AssignedListView.FillControls(KoneTurnstileDisplayAddViewPresenter.NameSides(items));

        /// <summary>
        /// The dialog is created with a null parameter string, unlike list presenters that receive
        /// ViewRunParameters.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new KoneGroupTurnstileDisplayAssignViewPresenter(Services, null);

        protected override void Remove(int masterId, int id) => Groups.RemoveAssignedTurnstileDisplay(masterId, id);
    }
}
