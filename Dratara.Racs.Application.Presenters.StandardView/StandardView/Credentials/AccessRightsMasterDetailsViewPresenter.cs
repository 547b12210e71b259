/*
 * Assembles the access rights master-details screen from other presenters: the list of advanced
 * access rights, their read-only details, and six tabs. Each factory builds a fresh presenter with
 * null run parameters, so none of them gets its context from this class.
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
    /// The access rights' master-details view: their list, the details of the focused one, the credentials, persons,
    /// assets, groups and organizations it is assigned to and its access rules.
    /// </summary>
    [ViewPresenter]
    public class AccessRightsMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessRightsMasterDetailsView>,
        IAccessRightsMasterDetailsViewPresenter, IAccessRightsMasterDetailsViewEvents
    {
        public AccessRightsMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessRightsListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessRightsDetailsViewPresenter(Services, null);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // This is an iterator, so the presenters are created only as the sequence is
            // enumerated, and each new enumeration creates new instances. The yield order is the
            // order in which the tab presenters are produced.
            yield return new AccessRightsAssignedAccessCredentialsListViewPresenter(Services, null);
            yield return new AccessRightsAssignedAccessPersonsListViewPresenter(Services, null);
            yield return new AccessRightsAssignedAccessAssetsListViewPresenter(Services, null);
            yield return new AccessRightsAssignedAccessGroupsListViewPresenter(Services, null);
            yield return new AccessRuleListViewPresenter(Services, null);
            yield return new AccessRightsOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
