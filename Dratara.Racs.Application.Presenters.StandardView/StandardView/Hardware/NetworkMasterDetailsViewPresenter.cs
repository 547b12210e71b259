/*
 * Builds the networks document from a list presenter, a details presenter and six tab presenters.
 * The list and details presenters receive the document's run parameters. The tabs receive null and
 * get their owner from the focused network. Once the view is attached, the organizations tab is
 * shown or hidden according to the current operator's scope.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The networks document: their list, the details of the focused one and its access controllers, inputs, outputs, function keys, control commands and organizations.</summary>
    [ViewPresenter]
    public class NetworkMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<INetworkMasterDetailsView>, INetworkMasterDetailsViewPresenter,
        INetworkMasterDetailsViewEvents
    {
        public NetworkMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Shares ViewRunParameters with the list, so the caption and id scoping described
            // there apply to this document too.
            return new NetworkListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new NetworkDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Tabs are yielded lazily in this order, and each enumeration creates new presenter
            // instances.
            yield return new NetworkAccessControllerListViewPresenter(Services, null);
            yield return new NetworkInputListViewPresenter(Services, null);
            yield return new NetworkOutputListViewPresenter(Services, null);
            yield return new NetworkFunctionKeyListViewPresenter(Services, null);
            yield return new NetworkControlCommandListViewPresenter(Services, null);
            yield return new NetworkOrganizationAssignedListViewPresenter(Services, null);
        }

        /// <summary>The organizations tab is shown to an operator of system administrator scope only.</summary>
        protected override void OnViewAttached()
        {
            // The base attach runs first, so MasterDetailsView is set before the tab is toggled.
            base.OnViewAttached();
            // A null operator, or one without the scope, compares unequal to true and hides the
            // tab.
            MasterDetailsView.ToggleOrganizationsTab(CurrentOperator?.HasSystemAdministratorScope == true);
        }
    }
}
