/*
 * Adds one action to the base tree node actions: opening the dialog that initializes the terminal.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterActions
        : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// The caller acts on the StandardDialogResult this returns.
        /// </summary>
        StandardDialogResult ShowTerminalInitializeDialogView();
    }
}
