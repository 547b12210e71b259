/*
 * Offers the access controllers not yet linked to an organization and links the ones the operator
 * ticks, each with the access level picked in the dialog. The base dialog supplies the
 * organization id to GetAssignable and Assign, and this class only filters, fills and writes.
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
    /// <summary>The dialog that assigns access controllers to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationAccessControllerAssignViewPresenter : EntityAssignViewPresenter<IOrganizationAccessControllerAssignView, AccessController>, IOrganizationAccessControllerAssignViewPresenter, IOrganizationAccessControllerAssignViewEvents
    {
        public OrganizationAccessControllerAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Organization;

        private IRacsOrganizationsService Organizations
        {
            get { return GetProxyService<IRacsOrganizationsService>(); }
        }

        protected override IEnumerable<AccessController> GetAssignable(int organizationId)
        {
            // A set of already linked controller ids makes the filter one lookup per controller.
            // With {3, 5} linked and controllers 1, 3, 5 and 7 on the server, only 1 and 7 are
            // offered.
            var assigned = new HashSet<int>(Organizations.GetControllers(organizationId).Select(a => a.AccessControllerID));
            return GetProxyService<IAccessControllerProxyService>().GetAll().Where(e => !assigned.Contains(e.ID));
        }

        protected override void FillControls(AccessController[] available)
        {
            DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            DialogView.FillControls(available);
        }

        protected override void Assign(int organizationId, int[] ids)
        {
            foreach (var id in ids)
            {
                // Makes one service call per ticked id, and all of them use the same level read
                // from the view. With no current operator GrantedBy is 0. A failing call stops the
                // loop after the earlier calls were already sent.
                Organizations.AssignController(organizationId, new OrganizationAccessController { OrganizationID = organizationId, AccessControllerID = id, AccessLevel = DialogView.AccessLevel, GrantedBy = CurrentOperator?.ID ?? 0 });
            }
        }
    }
}
