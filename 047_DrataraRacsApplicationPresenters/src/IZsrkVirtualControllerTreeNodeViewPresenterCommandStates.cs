/*
 * Adds one settable CommandState, ExportWaitingEventsCommandState, to the base tree-node
 * command-state contract.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IZsrkVirtualControllerTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState ExportWaitingEventsCommandState { get; set; }
    }
}
