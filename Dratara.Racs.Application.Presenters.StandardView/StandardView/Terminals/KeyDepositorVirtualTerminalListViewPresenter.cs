/*
 * Lists key depositor terminals in one of three scopes chosen from ViewRunParameters and MasterId,
 * and adds synchronize and set-clock commands for the focused row. TerminalId and ControllerId are
 * recomputed on every read, and GetEntities and FillControls branch on the same values, so the
 * rows loaded and the virtual controller column agree. Add passes the current controller id, edit
 * passes the row id as text, and delete goes through the proxy service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The key depositor terminals: all (with their virtual controller), those of a virtual controller (parameter
    /// "{controller id}_KeyDepositorVirtualTerminals") or one terminal (parameter "{terminal id}").
    /// </summary>
    [ViewPresenter]
    public class KeyDepositorVirtualTerminalListViewPresenter : EntityListViewPresenter<IKeyDepositorVirtualTerminalListView, KeyDepositorVirtualTerminal>, IKeyDepositorVirtualTerminalListViewEvents
    {
        public KeyDepositorVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds the two numbered commands to their handlers, both with RowCommandState as the
            // third argument.
            BindCommand(1072, OnSynchronizeCommand, RowCommandState);
            BindCommand(1074, OnSetClockCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KeyDepositorVirtualTerminal;

        private IKeyDepositorVirtualTerminalProxyService Terminals => Services.Data<IKeyDepositorVirtualTerminalProxyService>();

        /// <summary>
        /// Only a purely numeric parameter selects a single terminal: "42" gives 42, while
        /// "7_KeyDepositorVirtualTerminals" or null fails to parse and gives 0.
        /// </summary>
        private int TerminalId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        private int ControllerId => TerminalScreens.ControllerId(ViewRunParameters, MasterId);

        protected override IEnumerable<KeyDepositorVirtualTerminal> GetEntities()
        {
            if (TerminalId != 0)
            {
                // A null from GetById is filtered out, so a missing terminal yields an empty list
                // rather than a null row.
                return new[] { Terminals.GetById(TerminalId) }.Where(t => t != null);
            }
            // ControllerId 0 means no controller scope, so every terminal is listed.
            return ControllerId == 0 ? Terminals.GetAllListItems() : Terminals.GetByControllerId(ControllerId);
        }

        protected override KeyDepositorVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(KeyDepositorVirtualTerminal[] rows)
        {
            // The column shows only when ControllerId is 0, where rows can belong to different
            // controllers.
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

        protected override void DeleteEntity(KeyDepositorVirtualTerminal entity) => Terminals.Delete(entity, true, false);

        /// <summary>
        /// For the unscoped list ControllerId is 0, so the add dialog receives Id 0.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = ControllerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalAddViewPresenter>();

        /// <summary>
        /// The edit presenter's run parameter is the row id as text, so 42 becomes "42".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalEditViewPresenter>(id.ToString());

        /// <summary>Sends the focused terminal's configuration (the synchronization dialog).</summary>
        public void OnSynchronizeCommand()
        {
            // Does nothing without a focused row. The row id goes through Convert.ToInt32, and the
            // dialog's result callback ignores its result.
            if (SelectedRowId != null)
            {
                PresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>().ShowDialog(result => { }, new SynchronizationMasterDetailsViewParameters
                {
                    ParametersType = ConfigSynchronizationViewParameterType.Id,
                    ObjectType = (short)RacsSystemObjectCodes.KeyDepositorVirtualTerminal,
                    Id = Convert.ToInt32(SelectedRowId)
                }, View);
            }
        }

        /// <summary>Sets the focused terminal's clock (its dialog).</summary>
        public void OnSetClockCommand()
        {
            // Uses the same focused-row guard and id conversion as the synchronize command.
            if (SelectedRowId != null)
            {
                PresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalSetClockViewPresenter>().ShowDialog(result => { },
                    new EditViewParameters { Id = Convert.ToInt32(SelectedRowId) }, View);
            }
        }
    }
}
