/*
 * Lists the inputs of the hire terminal selected as master. The terminal proxy service loads them
 * by terminal, fetches one by ID and deletes one by ID. HireVirtualTerminalPartListViewPresenter
 * supplies the master handling, the empty list when no terminal is set, and the add and edit
 * dialogs.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The inputs (input lines of its virtual controller, each with a function) of the hire terminal the list's master-details parameters name.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalInputListViewPresenter
        : HireVirtualTerminalPartListViewPresenter<IVirtualTerminalInputListView, VirtualTerminalInput, IHireVirtualTerminalInputAddViewPresenter, IHireVirtualTerminalInputEditViewPresenter>,
            IVirtualTerminalInputListViewEvents
    {
        public HireVirtualTerminalInputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The base's GetEntities calls this only when MasterId is non-zero; with zero it returns
        /// an empty list instead.
        /// </summary>
        protected override IList<VirtualTerminalInput> ReadParts(int terminalId) => Terminals.GetInputs(terminalId);

        protected override VirtualTerminalInput GetEntity(int id) => Terminals.GetInputById(id);

        protected override void FillControls(VirtualTerminalInput[] rows) => ListView.FillControls(rows);

        /// <summary>
        /// Only the row's ID reaches the service.
        /// </summary>
        protected override void DeleteEntity(VirtualTerminalInput entity) => Terminals.DeleteInput(entity.ID);
    }
}
