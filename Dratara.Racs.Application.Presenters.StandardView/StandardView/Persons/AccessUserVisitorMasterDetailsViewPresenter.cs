/*
 * Builds the visitors' master-details screen from other presenters. A visitor list is the master,
 * visitor details show the focused row, and three tabs show the access rights, assets and
 * credentials assigned to the visitor.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The visitors' master-details view: their list, the details of the focused one and what is assigned to it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserVisitorMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessUserVisitorMasterDetailsView>,
        IAccessUserVisitorMasterDetailsViewPresenter, IAccessUserVisitorMasterDetailsViewEvents
    {
        public AccessUserVisitorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Every part shares the same services and is created with no run parameters.
            return new AccessUserVisitorListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessUserVisitorDetailsViewPresenter(Services, null);
        }

        /// <summary>
        /// Because of yield return, each tab presenter is created only when the sequence is
        /// enumerated. They come in this order and are created anew on every enumeration.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new AccessUserVisitorAccessRightsAssignedListViewPresenter(Services, null);
            yield return new AccessUserVisitorAccessUserAssetAssignedListViewPresenter(Services, null);
            yield return new AccessUserVisitorAccessCredentialAssignedListViewPresenter(Services, null);
        }
    }
}
