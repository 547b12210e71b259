/*
 * Shows the group focused in the list. GetEntity loads it by id, and FillControls fills both port
 * pick lists before the entity so the view has items for the stored ports.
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
    /// The KONE group controller group focused in the list.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupDetailsViewPresenter : EntityDetailsViewPresenter<IKoneGroupControllerGroupDetailsView, KoneGroupControllerGroup>, IKoneGroupControllerGroupDetailsViewEvents
    {
        public KoneGroupControllerGroupDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        protected override KoneGroupControllerGroup GetEntity(int id) => Services.Data<IKoneGroupControllerGroupProxyService>().GetById(id);

        protected override void FillControls(KoneGroupControllerGroup entity)
        {
            // Ports combines 2004, 2005 and the stored port, drops values of 0 or less and
            // duplicates, and sorts them. A stored 3000 gives 2004, 2005, 3000; a stored 2005
            // gives just 2004, 2005.
            DetailsView.FillGroupControllerPorts(KoneGroupControllerGroupAddViewPresenter.Ports(entity.GroupControllerCommunicationPort));
            DetailsView.FillRemoteCallGivingPorts(KoneGroupControllerGroupAddViewPresenter.Ports(entity.RemoteCallGivingCommunicationPort));
            DetailsView.FillControls(entity);
        }
    }
}
