/*
 * A dialog that offers the access rights not yet in the group MasterId, so the operator can add
 * some. Candidates are all access rights minus templates and minus those the group already holds.
 * The selected ids go to the group in a single service call.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns access rights (those not in it yet) to the access rights group MasterId.</summary>
    [ViewPresenter]
    public class AccessRightGroupRightsAssignViewPresenter : EntityAssignViewPresenter<IAccessRightGroupRightsAssignView, AccessRights>,
        IAccessRightGroupRightsAssignViewPresenter, IAccessRightGroupRightsAssignViewEvents
    {
        public AccessRightGroupRightsAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command code 1024, which the group's assigned-rights list uses as its assign
            // command, is bound to OK and is always enabled.
            BindCommand(1024, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        private IAccessRightsGroupProxyService Groups => Services.Data<IAccessRightsGroupProxyService>();

        protected override IEnumerable<AccessRights> GetAssignable(int masterId)
        {
            // The group's current right ids are collected once. Example: the group holds rights 3
            // and 7, all rights are 1, 3, 5 and 7, and 5 is a template, so only right 1 is
            // offered.
            var assigned = Groups.GetAssignedAccessRights(MasterId).Select(r => r.ID).ToList();
            return Services.Data<IAccessRightsProxyService>().GetAllListItems(CurrentSessionToken)
                .Where(r => !r.IsTemplate && !assigned.Contains(r.ID));
        }

        protected override void FillControls(AccessRights[] items)
        {
            DialogView.InitColumns();
            DialogView.FillControls(items);
        }

        /// <summary>
        /// Loads the group entity by MasterId and hands it all the selected ids at once.
        /// </summary>
        protected override void Assign(int masterId, int[] selectedRowIds) => Groups.AssignAccessRights(Groups.GetById(MasterId), selectedRowIds, true);
    }
}
