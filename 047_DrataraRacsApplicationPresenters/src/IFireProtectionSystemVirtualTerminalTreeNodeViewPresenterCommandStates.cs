/*
 * Adds to the base tree node command states a CommandState for the terminal's initialize command.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates
        : ITreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Both readable and settable, so the presenter can change it at run time.
        /// </summary>
        CommandState InitializeCommandState { get; set; }
    }
}
