/*
 * Supplies the CCTV device details to the organization assignment list base: how to read an
 * organization's device links and which device id each link carries.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the CCTV device MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationCctvDevice>
    {
        public CctvDeviceOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        /// <summary>
        /// Gets the links of one organization; ObjectIdOf below maps each link to its device.
        /// </summary>
        protected override IEnumerable<OrganizationCctvDevice> LinksOf(int organizationId) => Organizations.GetCctvDevices(organizationId);

        protected override int ObjectIdOf(OrganizationCctvDevice link) => link.CctvDeviceID;
    }
}
