/*
 * Builds the roles document from presenters it creates: a list presenter, a details presenter and
 * one command-permissions tab. The list and details presenters share this presenter's Services and
 * ViewRunParameters, and the tab gets null run parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The roles' document: their list, the details of the focused one and its command permissions.</summary>
    [ViewPresenter]
    public class RoleMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IRoleMasterDetailsView>, IRoleMasterDetailsViewPresenter
    {
        public RoleMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Role;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Each call creates a new presenter that carries this document's run parameters.
            return new RoleListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new RoleDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The only tab; with yield return, the presenter is created when the sequence is
            // enumerated, and each enumeration creates a new one.
            yield return new RacsCommandPermissionAssignedListViewPresenter(Services, null);
        }
    }
}
