/*
 * Builds the basic access rights master-details screen: the list, the details of the focused
 * record and five tabs. The base master-details presenter takes its parts from the factory
 * overrides here. Each part is a new presenter that shares these services and is built with no run
 * parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The basic access rights' master-details view: their list, the details of the focused one and the credentials, persons,
    /// assets, groups and organizations it is assigned to.
    /// </summary>
    [ViewPresenter]
    public class BasicAccessRightsMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IBasicAccessRightsMasterDetailsView>,
        IBasicAccessRightsMasterDetailsViewPresenter, IBasicAccessRightsMasterDetailsViewEvents
    {
        public BasicAccessRightsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new BasicAccessRightsListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new BasicAccessRightsDetailsViewPresenter(Services, null);
        }

        /// <summary>
        /// This is an iterator, so the tab presenters are created only when the sequence is
        /// enumerated. They are created in this order: credentials, persons, assets, groups,
        /// organizations. Enumerating the sequence again creates new instances.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new AccessRightsAssignedAccessCredentialsListViewPresenter(Services, null);
            yield return new AccessRightsAssignedAccessPersonsListViewPresenter(Services, null);
            yield return new AccessRightsAssignedAccessAssetsListViewPresenter(Services, null);
            yield return new AccessRightsAssignedAccessGroupsListViewPresenter(Services, null);
            yield return new AccessRightsOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
