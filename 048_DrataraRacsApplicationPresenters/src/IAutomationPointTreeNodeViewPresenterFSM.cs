/*
 * Declares on the automation-point FSM the same RemoteCommandState that its command-states
 * interface declares.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public interface IAutomationPointTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        CommandState RemoteCommandState { get; set; }
    }
}
