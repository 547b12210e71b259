/*
 * Builds the master-details screen for access rights groups from four presenters: the group list
 * as master, the group details, and two tabs. Each Create method returns a new presenter made with
 * the shared services and no run parameters.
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
    /// The access rights groups' master-details view: their list, the details of the focused one, its access rights and organizations.
    /// </summary>
    [ViewPresenter]
    public class AccessRightGroupMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessRightGroupMasterDetailsView>,
        IAccessRightGroupMasterDetailsViewPresenter, IAccessRightGroupMasterDetailsViewEvents
    {
        public AccessRightGroupMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessRightGroupListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessRightGroupDetailsViewPresenter(Services, null);
        }

        /// <summary>
        /// The tabs come in a fixed order, assigned access rights first and then organizations.
        /// Because this is an iterator, each enumeration builds fresh presenter instances.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new AccessRightGroupRightsAssignedListViewPresenter(Services, null);
            yield return new AccessRightGroupOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
