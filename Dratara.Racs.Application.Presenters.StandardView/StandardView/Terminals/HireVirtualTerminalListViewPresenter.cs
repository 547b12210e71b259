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
    /// The hire terminals (where assets are hired and returned) of a virtual controller, or the one terminal a
    /// terminal's node opens; with no controller (the main window's document), those of all the controllers.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalListViewPresenter : EntityListViewPresenter<IHireVirtualTerminalListView, HireVirtualTerminal>, IHireVirtualTerminalListViewEvents
    {
        public HireVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        private IHireVirtualTerminalProxyService Terminals => Services.Data<IHireVirtualTerminalProxyService>();

        /// <summary>A terminal's node opens the list with the terminal's ID as its parameter.</summary>
        private int TerminalId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<HireVirtualTerminal> GetEntities()
        {
            if (TerminalId != 0)
            {
                return new[] { Terminals.GetById(TerminalId) }.Where(t => t != null);
            }
            return MasterId == 0 ? Terminals.GetAll() : Terminals.GetByControllerId(MasterId);
        }

        protected override HireVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(HireVirtualTerminal[] rows)
        {
            if (MasterId == 0 && TerminalId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(HireVirtualTerminal entity) => Terminals.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IHireVirtualTerminalAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IHireVirtualTerminalEditViewPresenter>(id.ToString());

        /// <summary>The device chosen in the add dialog names the terminal's virtual controller.</summary>
        protected override bool AddedUnderParent => false;
    }
}
