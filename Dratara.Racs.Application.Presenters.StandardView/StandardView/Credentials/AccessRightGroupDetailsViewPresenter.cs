/*
 * Shows the details of one access rights group. The group is loaded by id through the group data
 * service and handed whole to the details view to display, with no state kept here beyond what the
 * base holds.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The focused access rights group.</summary>
    [ViewPresenter]
    public class AccessRightGroupDetailsViewPresenter : EntityDetailsViewPresenter<IAccessRightGroupDetailsView, AccessRightsGroup>, IAccessRightGroupDetailsViewEvents
    {
        public AccessRightGroupDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        /// <summary>
        /// Reads the full group entity by id from the group proxy service, with no filtering, so a
        /// template group comes back like any other.
        /// </summary>
        protected override AccessRightsGroup GetEntity(int id) => Services.Data<IAccessRightsGroupProxyService>().GetById(id);

        protected override void FillControls(AccessRightsGroup entity) => DetailsView.FillControls(entity);
    }
}
