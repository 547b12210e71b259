/*
 * Lists the organizations that an object map is assigned to, for the generic
 * organization-assignment list presenter. LinksOf returns one organization's object map links
 * through Organizations. ObjectIdOf reads the map id from each link, and the generic presenter
 * combines the two.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the object map MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class ObjectMapOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationObjectMap>
    {
        public ObjectMapOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ObjectMap;

        protected override IEnumerable<OrganizationObjectMap> LinksOf(int organizationId) => Organizations.GetObjectMaps(organizationId);

        /// <summary>
        /// The link's ObjectMapID is the id compared with the map shown.
        /// </summary>
        protected override int ObjectIdOf(OrganizationObjectMap link) => link.ObjectMapID;
    }
}
