/*
 * Adds a single RemoteCommandState for access points to the base tree-node command states.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAccessPointTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState RemoteCommandState { get; set; }
    }
}
