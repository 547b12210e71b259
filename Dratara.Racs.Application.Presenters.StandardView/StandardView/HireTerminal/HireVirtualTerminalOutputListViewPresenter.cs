/*
 * Lists the outputs of the hire terminal selected as master. The terminal proxy service loads them
 * by terminal, fetches one by ID and deletes one by ID. HireVirtualTerminalPartListViewPresenter
 * supplies the master handling, the empty list when no terminal is set, the add dialog only while
 * a terminal is shown, and the edit dialog opened with the row's ID.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The outputs (output lines of its virtual controller, each with a function) of the hire terminal the list's master-details parameters name.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalOutputListViewPresenter
        : HireVirtualTerminalPartListViewPresenter<IVirtualTerminalOutputListView, VirtualTerminalOutput, IHireVirtualTerminalOutputAddViewPresenter, IHireVirtualTerminalOutputEditViewPresenter>,
            IVirtualTerminalOutputListViewEvents
    {
        public HireVirtualTerminalOutputListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The base's GetEntities calls this only when MasterId is non-zero.
        /// </summary>
        protected override IList<VirtualTerminalOutput> ReadParts(int terminalId) => Terminals.GetOutputs(terminalId);

        protected override VirtualTerminalOutput GetEntity(int id) => Terminals.GetOutputById(id);

        protected override void FillControls(VirtualTerminalOutput[] rows) => ListView.FillControls(rows);

        protected override void DeleteEntity(VirtualTerminalOutput entity) => Terminals.DeleteOutput(entity.ID);
    }
}
