/*
 * Assembles the asset master-details screen by giving the base class a list presenter, a details
 * presenter and four tab presenters. Each child is built from the same services with null run
 * parameters. The tabs come out in a fixed order: rights, persons, credentials, organizations. The
 * base class enumerates them when it needs them.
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
    /// The assets' master-details view: their list, the details of the focused one and what is assigned to it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessUserAssetMasterDetailsView>,
        IAccessUserAssetMasterDetailsViewPresenter, IAccessUserAssetMasterDetailsViewEvents
    {
        public AccessUserAssetMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // The child gets null rather than this view's ViewRunParameters, unlike the asset type
            // master-details, which forwards its own.
            return new AccessUserAssetListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessUserAssetDetailsViewPresenter(Services, null);
        }

        /// <summary>
        /// Because this is an iterator, no presenter is created until the sequence is enumerated,
        /// and enumerating it a second time creates a fresh set of four instances.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new AccessUserAssetAccessRightsAssignedListViewPresenter(Services, null);
            yield return new AccessUserAssetAccessUserPersonAssignedListViewPresenter(Services, null);
            yield return new AccessUserAssetAccessCredentialAssignedListViewPresenter(Services, null);
            yield return new AccessUserAssetOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
