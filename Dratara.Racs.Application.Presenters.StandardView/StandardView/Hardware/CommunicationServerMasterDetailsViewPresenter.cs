using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The communication servers document: their list and the focused one's details.</summary>
    [ViewPresenter]
    public class CommunicationServerMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ICommunicationServerMasterDetailsView>,
        ICommunicationServerMasterDetailsViewPresenter, ICommunicationServerMasterDetailsViewEvents
    {
        public CommunicationServerMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CommunicationServer;

        protected override IListViewPresenter CreateListViewPresenter() => new CommunicationServerListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new CommunicationServerDetailsViewPresenter(Services, ViewRunParameters);
    }
}
