/*
 * Puts together the persons' master-details view from a person list, a person details pane and
 * three tabs: assigned access rights, assigned assets and assigned credentials. Each part is a new
 * presenter built on the same service provider, with no run parameters. The base class decides
 * when and how they are shown.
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
    /// The persons' master-details view: their list, the details of the focused one and what is assigned to it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessUserPersonMasterDetailsView>,
        IAccessUserPersonMasterDetailsViewPresenter, IAccessUserPersonMasterDetailsViewEvents
    {
        public AccessUserPersonMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AccessUserPersonListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessUserPersonDetailsViewPresenter(Services, null);
        }

        /// <summary>
        /// This is an iterator, so each enumeration creates new tab presenters. The tab order
        /// follows the order of the yields.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new AccessUserPersonAccessRightsAssignedListViewPresenter(Services, null);
            yield return new AccessUserPersonAccessUserAssetAssignedListViewPresenter(Services, null);
            yield return new AccessUserPersonAccessCredentialAssignedListViewPresenter(Services, null);
        }
    }
}
