/*
 * Lists Otis virtual terminals and starts their add, edit and delete. A plain integer run
 * parameter selects one terminal; otherwise OwnerId selects one controller's terminals, or all
 * terminals when it is 0. The rows shown and the single row from GetEntity both pass through
 * NameAccessPoints, which fills each terminal's AccessPointName from the access point service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The Otis terminals of an Otis virtual controller (parameter "{controller id}_OtisVirtualTerminals"), or the one
    /// Otis terminal an Otis terminal's node opens (parameter "{Otis terminal id}").
    /// With no controller (the main window's document) they are those of all the controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class OtisVirtualTerminalListViewPresenter : EntityListViewPresenter<IOtisVirtualTerminalListView, OtisVirtualTerminal>, IOtisVirtualTerminalListViewEvents
    {
        public OtisVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.OTIS_VIRTUAL_TERMINAL;

        private IOtisVirtualTerminalProxyService Terminals => Services.Data<IOtisVirtualTerminalProxyService>();

        /// <summary>
        /// Gives the id for a parameter such as "15", and 0 for "3_OtisVirtualTerminals", an empty
        /// string or null.
        /// </summary>
        private int TerminalId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<OtisVirtualTerminal> GetEntities()
        {
            // A terminal id that GetById cannot find gives an empty list rather than a null row.
            return TerminalId != 0 ? new[] { Terminals.GetById(TerminalId) }.Where(t => t != null) : OwnerId == 0 ? Terminals.GetAll() : Terminals.GetByControllerId(OwnerId);
        }

        /// <summary>
        /// GetById's result is wrapped as a one-row array. A null result passes through unnamed,
        /// and FirstOrDefault returns it as null.
        /// </summary>
        protected override OtisVirtualTerminal GetEntity(int id) => NameAccessPoints(Terminals.GetById(id)).FirstOrDefault();

        /// <summary>Names each terminal's access point.</summary>
        private OtisVirtualTerminal[] NameAccessPoints(params OtisVirtualTerminal[] rows)
        {
            var points = Services.Data<IAccessPointProxyService>();
            // Null rows are skipped because GetEntity can pass the null that GetById returns.
            foreach (var row in rows.Where(r => r != null))
            {
                // This makes one lookup per row, and the name is null when no list item matches
                // the ID. Rows are changed in place, and the same array is returned.
                row.AccessPointName = points.GetListItemById(row.AccessPointID)?.Name;
            }
            return rows;
        }

        protected override void FillControls(OtisVirtualTerminal[] rows)
        {
            if (OwnerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            // Names are filled just before the view receives the rows.
            ListView.FillControls(NameAccessPoints(rows));
        }

        protected override void DeleteEntity(OtisVirtualTerminal entity) => Terminals.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IOtisVirtualTerminalAddViewPresenter>();

        /// <summary>
        /// New terminals join the shown terminal's controller, or 0 if it is not found; otherwise
        /// they join OwnerId.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = TerminalId != 0 ? Terminals.GetById(TerminalId)?.VirtualControllerID ?? 0 : OwnerId };

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IOtisVirtualTerminalEditViewPresenter>(id.ToString());
    }
}
