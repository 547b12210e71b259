/*
 * Supplies the generic assigned-list base with the object maps linked to one organization. It
 * reads the links through the organizations service and reports each link's map id. It removes a
 * link by the link's own ID. Unlike the terminal tabs, it obtains its assign dialog from the
 * presenter manager by interface rather than building one directly.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The object maps assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationObjectMapAssignedListViewPresenter
        : EntityAssignedListViewPresenter<IOrganizationObjectMapAssignedListView, OrganizationObjectMap>, IOrganizationObjectMapAssignedListViewEvents
    {
        public OrganizationObjectMapAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Reports the Organizations code like the other tabs of the organization document.
        /// </summary>
        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        private IRacsOrganizationsService Organizations
        {
            // Resolved on every access; no reference is kept.
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationObjectMap> GetAssigned(int organizationId)
        {
            // The same GetObjectMaps read is used by the assign dialog to exclude maps that are
            // already linked.
            return Organizations.GetObjectMaps(organizationId);
        }

        protected override void FillControls(OrganizationObjectMap[] assigned)
        {
            // The levels are filled before the rows here, the opposite order from the terminal
            // lists.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(assigned);
        }

        protected override int GetObjectId(OrganizationObjectMap assigned)
        {
            // Reports the map id, not the link ID that removal uses.
            return assigned.ObjectMapID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationObjectMap assigned)
        {
            // For example, link 30 joining map 2 is removed by passing 30.
            Organizations.RemoveAssignedObjectMap(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The presenter manager resolves the dialog type from the interface, and no run
            // parameters are passed here.
            return PresenterManager.CreatePresenterInstance<IOrganizationObjectMapAssignViewPresenter>();
        }
    }
}
