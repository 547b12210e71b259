/*
 * Adds one settable CommandState, for assigning an entry point, to the command states inherited
 * from the root node presenter.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessZoneEntryPointsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
    {
        CommandState AssignEntryPointCommandState { get; set; }
    }
}
