/*
 * Lists port terminals in one of three scopes: a single terminal when the parameter is a number,
 * the terminals of ControllerId when that is nonzero, or all terminals. GetEntities and
 * FillControls both re-evaluate these properties, so the loaded rows and the virtual controller
 * column agree. Add, edit and delete go through the port terminal dialogs and proxy service.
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
    /// The port terminals: all (with their virtual controller), those of a virtual controller (parameter
    /// "{controller id}_PortVirtualTerminals") or one terminal (parameter "{terminal id}").
    /// </summary>
    [ViewPresenter]
    public class PortVirtualTerminalListViewPresenter : EntityListViewPresenter<IPortVirtualTerminalListView, PortVirtualTerminal>, IPortVirtualTerminalListViewEvents
    {
        public PortVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortVirtualTerminal;

        private IPortVirtualTerminalProxyService Terminals => Services.Data<IPortVirtualTerminalProxyService>();

        /// <summary>
        /// "15" selects terminal 15, while "3_PortVirtualTerminals" or null does not parse and
        /// gives 0, which leaves the choice to ControllerId.
        /// </summary>
        private int TerminalId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        private int ControllerId => TerminalScreens.ControllerId(ViewRunParameters, MasterId);

        protected override IEnumerable<PortVirtualTerminal> GetEntities()
        {
            if (TerminalId != 0)
            {
                // A null result is filtered out, so a missing terminal gives an empty list.
                return new[] { Terminals.GetById(TerminalId) }.Where(t => t != null);
            }
            return ControllerId == 0 ? Terminals.GetAllListItems() : Terminals.GetByControllerId(ControllerId);
        }

        protected override PortVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(PortVirtualTerminal[] rows)
        {
            // The controller column shows only for the unscoped list, where rows may come from
            // different controllers.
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

        protected override void DeleteEntity(PortVirtualTerminal entity) => Terminals.Delete(entity, true, false);

        /// <summary>
        /// Id is 0 when the list is unscoped.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = ControllerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IPortVirtualTerminalAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IPortVirtualTerminalEditViewPresenter>(id.ToString());

        /// <summary>The device chosen in the add dialog names the terminal's virtual controller.</summary>
        protected override bool AddedUnderParent => false;
    }
}
