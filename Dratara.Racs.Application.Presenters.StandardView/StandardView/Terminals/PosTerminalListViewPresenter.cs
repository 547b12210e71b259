/*
 * Lists POS terminals either singly, when ViewRunParameters is a number, or by MasterId: all
 * terminals when MasterId is 0, otherwise that controller's. The controller id comes only from
 * MasterId, since no controller id is read from ViewRunParameters here. Add parameters are left to
 * the base class.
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
    /// The POS terminals: all (with their virtual controller), those of a virtual controller (parameter
    /// "{controller id}_PosTerminals") or one terminal (parameter "{terminal id}").
    /// </summary>
    [ViewPresenter]
    public class PosTerminalListViewPresenter : EntityListViewPresenter<IPosTerminalListView, PosTerminal>, IPosTerminalListViewEvents
    {
        public PosTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PosTerminal;

        private IPosTerminalProxyService Terminals => Services.Data<IPosTerminalProxyService>();

        /// <summary>
        /// "8" gives 8, while any non-numeric parameter or null gives 0.
        /// </summary>
        private int TerminalId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<PosTerminal> GetEntities()
        {
            if (TerminalId != 0)
            {
                // A null from GetById is dropped, giving an empty list.
                return new[] { Terminals.GetById(TerminalId) }.Where(t => t != null);
            }
            return MasterId == 0 ? Terminals.GetAllListItems() : Terminals.GetByControllerId(MasterId);
        }

        protected override PosTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(PosTerminal[] rows)
        {
            // The controller column shows only when MasterId is 0, matching the unscoped branch of
            // GetEntities.
            if (MasterId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(PosTerminal entity) => Terminals.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IPosTerminalAddViewPresenter>();

        /// <summary>
        /// Passes the row id as text, so 8 becomes "8".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IPosTerminalEditViewPresenter>(id.ToString());
    }
}
