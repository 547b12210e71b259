/*
 * Lists an organization's communication-server links with their access levels, and lets the base
 * list remove links or open the assign dialog. It replaces the base's assign and remove command
 * codes, and it fills its rows before the level look-up.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The communication servers assigned to the organization (the view's Id), with the access level it has on them.</summary>
    [ViewPresenter]
    public class OrganizationCommunicationServerAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationCommunicationServerAssignedListView, OrganizationCommunicationServer>, IOrganizationCommunicationServerAssignedListViewEvents
    {
        public OrganizationCommunicationServerAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        /// <summary>
        /// These two codes replace the ones the base list uses for the assign and remove commands.
        /// The other organization lists here keep the base values.
        /// </summary>
        protected override short AssignCommandCode => 2231;

        protected override short RemoveAssignCommandCode => 2234;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<OrganizationCommunicationServer> GetAssigned(int organizationId)
        {
            return Organizations.GetCommunicationServers(organizationId);
        }

        protected override void FillControls(OrganizationCommunicationServer[] assigned)
        {
            // The rows first: the view makes its level column when it gets its first rows (if not loaded yet).
            AssignedListView.FillControls(assigned);
            // Filled after the rows. Swapping the two calls would hand the levels to a view whose
            // level column may not exist yet.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
        }

        protected override int GetObjectId(OrganizationCommunicationServer assigned)
        {
            // The server's id, not the link row's ID, identifies the assigned object.
            return assigned.CommunicationServerID;
        }

        protected override void RemoveAssign(int organizationId, OrganizationCommunicationServer assigned)
        {
            // The link row's ID selects which link to remove.
            Organizations.RemoveAssignedCommunicationServer(organizationId, assigned.ID);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Creates a new assign dialog presenter from the presenter manager, with no run
            // parameters.
            return PresenterManager.CreatePresenterInstance<IOrganizationCommunicationServerAssignViewPresenter>();
        }
    }
}
