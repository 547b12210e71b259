/*
 * Adds the access-controller details to the generic organization-assignment list. It says how to
 * fetch one organization's controller links and which controller each link points to.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the access controller MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class AccessControllerOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationAccessController>
    {
        public AccessControllerOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        /// <summary>
        /// Returns every controller link of one organization, read through the base class's
        /// Organizations service.
        /// </summary>
        protected override IEnumerable<OrganizationAccessController> LinksOf(int organizationId) => Organizations.GetControllers(organizationId);

        /// <summary>
        /// Reads only the controller side of a link; the organization side is not needed here.
        /// </summary>
        protected override int ObjectIdOf(OrganizationAccessController link) => link.AccessControllerID;
    }
}
