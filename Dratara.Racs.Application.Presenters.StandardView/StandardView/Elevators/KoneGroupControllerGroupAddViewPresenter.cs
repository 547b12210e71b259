using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a group of KONE group controllers to the virtual controller AddViewParameters.Id names, with the
    /// ports of its group controller (GCAC) and remote call giving (RCGIF) interfaces.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupAddViewPresenter : EntityAddViewPresenter<IKoneGroupControllerGroupAddView, KoneGroupControllerGroup>,
        IKoneGroupControllerGroupAddViewPresenter, IKoneGroupControllerGroupAddViewEvents
    {
        /// <summary>The ports the view starts with: the group controller interface's and the remote call giving interface's.</summary>
        private const int GroupControllerPort = 2005;
        private const int RemoteCallGivingPort = 2004;

        public KoneGroupControllerGroupAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        /// <summary>The ports to choose from: the interfaces' own ones and the one set.</summary>
        internal static Dictionary<int, string> Ports(int current)
        {
            return new[] { RemoteCallGivingPort, GroupControllerPort, current }.Where(p => p > 0).Distinct().OrderBy(p => p)
                .ToDictionary(p => p, p => p.ToString());
        }

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                DialogView.FillGroupControllerPorts(Ports(GroupControllerPort));
                DialogView.FillRemoteCallGivingPorts(Ports(RemoteCallGivingPort));
                DialogView.FillControls(new KoneGroupControllerGroup
                {
                    GroupControllerCommunicationPort = GroupControllerPort, RemoteCallGivingCommunicationPort = RemoteCallGivingPort,
                    Controllers = new List<KoneGroupControllerController>()
                });
            });
        }

        protected override KoneGroupControllerGroup ReadEntity()
        {
            var view = DialogView;
            return new KoneGroupControllerGroup
            {
                VirtualControllerID = OwnerId, Name = view.GroupName, Description = view.Description,
                EnableGroupControllerInterface = view.EnableGCACInterface, GroupControllerCommunicationPort = view.GCACCommunicationPort,
                EnableRemoteCallGivingInterface = view.EnableRCGIFInterface, RemoteCallGivingCommunicationPort = view.RCGIFCommunicationPort,
                Controllers = new List<KoneGroupControllerController>()
            };
        }

        protected override int InsertEntity(KoneGroupControllerGroup entity) => Services.Data<IKoneGroupControllerGroupProxyService>().Insert(entity);
    }
}
