/*
 * Lists KONE group controller groups, choosing rows from the run parameter and OwnerId. A numeric
 * parameter shows just that group. Otherwise an OwnerId of 0 lists every controller's groups, and
 * any other OwnerId lists that one controller's groups. FillControls shows the controller column
 * only in the all-controllers list. Add and edit open their own presenters, and add is given the
 * id of the controller the new group belongs to.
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
    /// <summary>
    /// The group controller groups of a KONE virtual controller (parameter "{controller id}_KoneGroupControllerGroups"), or the one
    /// group controller group a group controller group's node opens (parameter "{group controller group id}").
    /// With no controller (the main window's document) they are those of all the controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerGroupListViewPresenter : EntityListViewPresenter<IKoneGroupControllerGroupListView, KoneGroupControllerGroup>, IKoneGroupControllerGroupListViewEvents
    {
        public KoneGroupControllerGroupListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneGroupControllerGroup;

        private IKoneGroupControllerGroupProxyService Groups => Services.Data<IKoneGroupControllerGroupProxyService>();

        /// <summary>
        /// Parses the whole parameter: "57" gives 57, while "12_KoneGroupControllerGroups" or any
        /// other non-number fails TryParse and gives 0, which sends GetEntities down the controller
        /// path.
        /// </summary>
        private int GroupId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<KoneGroupControllerGroup> GetEntities()
        {
            // Wrapping GetById in an array and dropping null gives an empty list, not a null row,
            // when the id finds no group.
            return GroupId != 0 ? new[] { Groups.GetById(GroupId) }.Where(t => t != null) : OwnerId == 0 ? Groups.GetAll() : Groups.GetByControllerId(OwnerId);
        }

        protected override KoneGroupControllerGroup GetEntity(int id) => Groups.GetById(id);

        protected override void FillControls(KoneGroupControllerGroup[] rows)
        {
            // With OwnerId 0 the rows come from all controllers, so the controller column is
            // needed to tell them apart.
            if (OwnerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(KoneGroupControllerGroup entity) => Groups.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IKoneGroupControllerGroupAddViewPresenter>();

        /// <summary>
        /// In single-group mode the controller comes from the shown group: group 57 on controller
        /// 12 gives Id 12, and a group that no longer exists gives 0. Otherwise OwnerId is used.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = GroupId != 0 ? Groups.GetById(GroupId)?.VirtualControllerID ?? 0 : OwnerId };

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKoneGroupControllerGroupEditViewPresenter>(id.ToString());

        protected override int ParentIdOf(KoneGroupControllerGroup group) => group.VirtualControllerID;

        protected override bool AddedUnderParent => true;
    }
}
