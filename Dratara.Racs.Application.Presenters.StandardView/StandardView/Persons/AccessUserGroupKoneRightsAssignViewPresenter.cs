/*
 * Offers the KoneAccessRights entries that are not yet linked to the master group and links the
 * selected ones in a single call. GetAssignable reads the group's linked rights, keeps their ids
 * and removes those ids from the full list. FillControls loads the right type names shared with
 * KoneAccessRightsListViewPresenter before it loads the rows.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns KONE access rights (those not assigned yet) to the user group MasterId.</summary>
    [ViewPresenter]
    public class AccessUserGroupKoneRightsAssignViewPresenter : EntityAssignViewPresenter<IAccessUserGroupKoneRightsAssignView, KoneAccessRights>,
        IAccessUserGroupKoneRightsAssignViewEvents
    {
        public AccessUserGroupKoneRightsAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(2213, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroup;

        private IAccessUserGroupProxyService Groups => Services.Data<IAccessUserGroupProxyService>();

        protected override IEnumerable<KoneAccessRights> GetAssignable(int masterId)
        {
            // The ids are materialised once, so the filter below does not query the server again
            // for each right. For example, assigned ids {2, 5} and all rights 1 to 5 leave rights
            // 1, 3 and 4.
            var assigned = Groups.GetKoneAccessRights(masterId).Select(r => r.ID).ToList();
            return Services.Data<IKoneAccessRightsProxyService>().GetAll().Where(r => !assigned.Contains(r.ID));
        }

        protected override void FillControls(KoneAccessRights[] items)
        {
            DialogView.FillRightTypes(KoneAccessRightsListViewPresenter.RightTypes);
            DialogView.FillControls(items);
        }

        /// <summary>
        /// All selected ids go in one request, whereas the person and group assign presenters
        /// update one item at a time.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) => Groups.AssignKoneAccessRights(masterId, selectedRowIds);
    }
}
