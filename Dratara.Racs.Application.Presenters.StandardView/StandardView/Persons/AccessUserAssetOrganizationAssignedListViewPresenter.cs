/*
 * Supplies the shared organizations tab with the two hooks it needs for assets: how to fetch one
 * organization's asset links, and how to read the asset ID out of a link.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the asset MasterDetailsViewParameters.Id is assigned to (its document's organizations tab).
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetOrganizationAssignedListViewPresenter : ObjectOrganizationAssignedListViewPresenter<OrganizationAccessUserAsset>
    {
        public AccessUserAssetOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        /// <summary>
        /// Called with one organization ID at a time; Organizations is a member inherited from the
        /// base class.
        /// </summary>
        protected override IEnumerable<OrganizationAccessUserAsset> LinksOf(int organizationId) => Organizations.GetUserAssets(organizationId);

        /// <summary>
        /// Only AccessUserAssetID is read from the link, so no other field of
        /// OrganizationAccessUserAsset affects the result.
        /// </summary>
        protected override int ObjectIdOf(OrganizationAccessUserAsset link) => link.AccessUserAssetID;
    }
}
