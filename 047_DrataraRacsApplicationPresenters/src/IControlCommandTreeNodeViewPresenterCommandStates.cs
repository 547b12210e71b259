/*
 * Extends the core node command states with one settable state for the remote command.
 */
using Dratara.Application.Commands;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IControlCommandTreeNodeViewPresenterCommandStates : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterCommandStates
    {
        Dratara.Application.Commands.CommandState RemoteCommandState { get; set; }
    }
}
