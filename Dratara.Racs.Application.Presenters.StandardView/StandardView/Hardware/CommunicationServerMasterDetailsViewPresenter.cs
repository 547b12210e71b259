using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The communication servers document: their list and the focused one's details and organizations.</summary>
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

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new CommunicationServerOrganizationAssignedListViewPresenter(Services, null);
        }

        /// <summary>The view makes its tabs' views when they are asked for and puts them in their tabs when told to.</summary>
        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            MasterDetailsView.ShowChildView(typeof(ICommonOrganizationAssignedListView));
        }
    }
}
