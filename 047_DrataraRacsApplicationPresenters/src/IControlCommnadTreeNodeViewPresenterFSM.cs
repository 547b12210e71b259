/*
 * Extends the core node FSM contract with a settable CommandState for the remote command.
 */
using Dratara.Application.Commands.System;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IControlCommnadTreeNodeViewPresenterFSM : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterFSM
    {
        Dratara.Application.Commands.CommandState RemoteCommandState { get; set; }
    }
}
