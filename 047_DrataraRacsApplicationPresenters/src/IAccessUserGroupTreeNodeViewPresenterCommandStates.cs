/*
 * Adds settable CommandState properties for the three add commands, persons, visitors and assets,
 * to the generic tree node command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessUserGroupTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AddingAccessUserPersonsCommandState { get; set; }
        CommandState AddingAccessUserVisitorsCommandState { get; set; }
        CommandState AddingAccessUserAssetsCommandState { get; set; }
    }
}
