/*
 * The access rights tab of an access rights group. It lists the rights the group MasterId holds,
 * opens the assign dialog to add more, and removes the selected ones. Command codes 1024 and 1044
 * are declared for assign and remove, and the list is read again in full after an assign.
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
    /// <summary>The access rights of the access rights group MasterId: assign more, remove.</summary>
    [ViewPresenter]
    public class AccessRightGroupRightsAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessRightGroupRightsAssignedListView, AccessRights>,
        IAccessRightGroupRightsAssignedListViewEvents
    {

        public AccessRightGroupRightsAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override short AssignCommandCode => 1024;

        protected override short RemoveAssignCommandCode => 1044;

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRightsGroup;

        protected override bool ReadAllAfterAssign => true;

        private IAccessRightsGroupProxyService Groups => Services.Data<IAccessRightsGroupProxyService>();

        protected override IEnumerable<AccessRights> GetAssigned(int masterId) => Groups.GetAssignedAccessRights(MasterId);

        protected override void FillControls(AccessRights[] items) => AssignedListView.FillControls(items);

        /// <summary>
        /// The assign dialog is created directly, with no run parameters.
        /// </summary>
        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessRightGroupRightsAssignViewPresenter(Services, null);

        /// <summary>
        /// Removes each selected right from the group with its own service call, in row order. If
        /// one call throws, the ids after it are not processed and those rights stay assigned.
        /// </summary>
        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                Groups.RemoveAssignedAccessRights(MasterId, id);
            }
        }
    }
}
