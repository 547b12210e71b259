/*
 * Lists port master groups from one of three sources, chosen from the view run parameters. A
 * parameter that parses whole as an int selects that single group. Failing that, a non-zero
 * controller id selects that controller's groups, and otherwise all groups are listed. The
 * controller id also decides whether the list shows a virtual controller column, and it becomes
 * the owner handed to the add dialog. Edit and add dialogs are created through PresenterManager,
 * and deletion goes to the group service.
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
    /// The port master groups: all (with their virtual controller), those of a port virtual controller (parameter
    /// "{controller id}_PortMasterGroups") or one (parameter "{id}").
    /// </summary>
    [ViewPresenter]
    public class PortMasterGroupListViewPresenter : EntityListViewPresenter<IPortMasterGroupListView, PortMasterGroup>, IPortMasterGroupListViewEvents
    {
        public PortMasterGroupListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortMasterGroup;

        /// <summary>
        /// The group service is resolved on every access.
        /// </summary>
        private IPortMasterGroupProxyService Groups => Services.Data<IPortMasterGroupProxyService>();

        /// <summary>
        /// "12" gives 12, while "5_PortMasterGroups" or null fail to parse and give 0.
        /// </summary>
        private int SingleId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        /// <summary>
        /// Derived from the run parameters and MasterId by TerminalScreens.ControllerId. A value of
        /// 0 is treated as "no controller" below.
        /// </summary>
        private int ControllerId => TerminalScreens.ControllerId(ViewRunParameters, MasterId);

        protected override IEnumerable<PortMasterGroup> GetEntities()
        {
            if (SingleId != 0)
            {
                // A single id takes precedence. An id with no stored group yields an empty
                // sequence rather than a null row.
                return new[] { Groups.GetById(SingleId) }.Where(o => o != null);
            }
            // A controller id of 0 lists every group. Any other value lists only that controller's
            // groups.
            return ControllerId == 0 ? Groups.GetAllListItems() : Groups.GetByControllerId(ControllerId);
        }

        protected override PortMasterGroup GetEntity(int id) => Groups.GetById(id);

        protected override void FillControls(PortMasterGroup[] rows)
        {
            // The column is shown only when ControllerId is 0, which includes the single-id case
            // when no controller id is derived.
            if (ControllerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        /// <summary>
        /// The entity is deleted through the group service.
        /// </summary>
        protected override void DeleteEntity(PortMasterGroup entity) => Groups.Delete(entity, true, false);

        /// <summary>
        /// New groups are added under ControllerId. The add presenter reads it as its owner.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = ControllerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IPortMasterGroupAddViewPresenter>();

        /// <summary>
        /// The edit presenter receives the group id as its run parameter string.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IPortMasterGroupEditViewPresenter>(id.ToString());
    }
}
